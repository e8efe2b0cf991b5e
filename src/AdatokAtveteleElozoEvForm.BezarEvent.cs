/*
 * Declares a parameterless, void delegate type nested in the partial form class.
 */
namespace Ber
{
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        public delegate void BezarEventHandler();

	}
}
