/*
 * Per-product button state: checked flag, product code and the sprite names for each state.
 */
using System;
using UnityEngine;

[Serializable]
public class Checkbox : MonoBehaviour
{
	public bool @checked;

	public string productCode;

	public string checkedSprite;

	public string uncheckedSprite;
}
