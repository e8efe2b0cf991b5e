/*
 * Declares, in this partial form, a per-class logger and a parameterless delegate type named
 * BezarEventHandler.
 */
using System.Windows.Forms;
using log4net;
using System.Reflection;
using Ber.CustomControls;

namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler(); 
    }
}
