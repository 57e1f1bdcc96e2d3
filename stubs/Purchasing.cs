// Stand-in for the app store's billing service. Nothing is bought here: every purchase answers
// unpaid, unless a test's own call sets Paid.
using System;
using UnityEngine;

namespace UnityEngine.Purchasing
{
	public static class Store
	{
		/// <summary>Whether a purchase goes through; only a test sets it.</summary>
		public static bool Paid;

		public static void Purchase(string productId, Action<bool> result)
		{
			Engine.Log("billing service: purchase of " + productId + (Paid ? ": paid" : ": unpaid"));
			result(Paid);
		}
	}
}
