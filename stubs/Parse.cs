// Stand-in for the Parse SDK and its server: the signed-in user (sign-in is not rebuilt) keeps its fields
// in memory, and saving logs what would go to the server.
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;

namespace Parse
{
	public class ParseUser
	{
		public static ParseUser CurrentUser = new ParseUser();

		public Dictionary<string, object> fields = new Dictionary<string, object>();

		public object this[string key]
		{
			get { return fields[key]; }
			set { fields[key] = value; }
		}

		public virtual Task SaveAsync()
		{
			Debug.Log("Parse saved " + string.Join(", ", fields));
			return Task.CompletedTask;
		}
	}
}
