// Stand-in for the phone's share SDK (not the SDK): there is nothing to share to here, so it prints
// "[share] <what>" for each share asked for.
using UnityEngine;

public static class PhoneShare
{
	public static void Share(string what)
	{
		Engine.Print("share", what);
	}
}
