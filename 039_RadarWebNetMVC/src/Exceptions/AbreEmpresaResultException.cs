/*
 * Exception type with only a parameterless constructor and a message constructor, which passes the
 * message to System.Exception.
 */
using System;

namespace RadarWebNetMVC.Exceptions
{
	public class AbreEmpresaResultException : System.Exception
	{
		public AbreEmpresaResultException()
		{ }

		public AbreEmpresaResultException(string message)
			: base(message)
		{ }
	}
}
