/*
 * Declares Vdiscount and VextAttribute, whose only members are empty parameterless constructors.
 */
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class Vdiscount
    {
        public Vdiscount()
        {
        }
    }

    public class VextAttribute
    {
        public VextAttribute()
        {
        }
    }
}
