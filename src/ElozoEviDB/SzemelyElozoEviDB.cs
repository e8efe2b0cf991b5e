namespace Ber.ElozoEviDB
{
    public partial class SZEMELY
    {
    }
}
