// Stand-in for 2D Toolkit (tk2d): a tappable UI item, and a sprite that keeps the name of the sprite it shows.
using UnityEngine;

public class tk2dUIItem : MonoBehaviour
{
}

public class tk2dSprite : MonoBehaviour
{
	public string spriteName;

	public virtual void SetSprite(string name)
	{
		spriteName = name;
	}
}
