/*
 * Turns an object's string form into a Guid, giving Guid.Empty for a null or empty string.
 */
using System;

namespace Valdalor.Base.WinUI
{
    public class GuidHelper
    {

        public static Guid CGuid(object o)
        {
            if (string.IsNullOrEmpty(Convert.ToString(o)))
            {
                return Guid.Empty;
            }
            return new Guid(Convert.ToString(o));
        }
    }
}
