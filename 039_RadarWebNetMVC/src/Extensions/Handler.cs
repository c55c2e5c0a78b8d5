/*
 * Runs the delegate and, if it throws any exception, returns a newly constructed T instead, such
 * as an empty list.
 */
using System;

namespace RadarWebNetMVC.Extensions
{
	public static class Handler
	{
		public static T ExceptionSafe<T>(Func<T> actionThatThrows) where T : new()
		{
			try
			{
				return actionThatThrows.Invoke();
			}
			catch (Exception)
			{
				return new T();
			}
		}
	}
}
