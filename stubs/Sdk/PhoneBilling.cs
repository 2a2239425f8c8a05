// Stand-in for the phone's billing SDK (not the SDK): no payment can be made here, so every purchase
// is answered unpaid and nothing is granted. It prints "[pay] <product>: unpaid".
using UnityEngine;

public static class PhoneBilling
{
	public static bool Pay(string product)
	{
		Engine.Print("pay", product + ": unpaid");
		return false;
	}
}
