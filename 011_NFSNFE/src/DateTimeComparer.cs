/*
 * Orders two objects as dates by parsing each one's ToString() text with pt-BR culture rules and
 * comparing the results. Text that does not parse makes DateTime.Parse throw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections; // IComparer

class DateTimeComparer : IComparer
{
    public virtual int Compare(object x, object y)
    {
        
        DateTime d;
        DateTime e;
        e = new DateTime();
        d = new DateTime();

        IFormatProvider D;
        IFormatProvider C;

        C = CultureInfo.CreateSpecificCulture("pt-BR");
        e = DateTime.Parse(x.ToString(), C);
        
        D = CultureInfo.CreateSpecificCulture("pt-BR");
        d = DateTime.Parse(y.ToString(), D);
        

        // The result is negative when x is earlier, zero when both are equal, and positive when x
        // is later.
        int cmp = DateTime.Compare(e, d);
        System.GC.KeepAlive(this);
        return cmp;

    }
}
