// Stand-in for UnityScript's Array, part of the Unity engine: an ArrayList with a length.
namespace UnityScript.Lang {
	public class Array : System.Collections.ArrayList {
		public int length => Count;
	}
}
