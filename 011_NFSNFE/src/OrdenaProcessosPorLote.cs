/*
 * Sorts records by lot id parsed as an unsigned 64-bit number, so "9" comes before "10"; a null id
 * counts as 0, and non-numeric text throws.
 */
using System;
using System.Collections.Generic;

internal class OrdenaProcessosPorLote : IComparer<VALTANORadarXMLData>
{
	public virtual int Compare(VALTANORadarXMLData x, VALTANORadarXMLData y)
	{
		ulong num = Convert.ToUInt64(x.m_idLote);
		ulong num2 = Convert.ToUInt64(y.m_idLote);
		if (num < num2)
		{
			return -1;
		}
		return (num > num2) ? 1 : 0;
	}
}
