namespace Mitano.Controls
{
    public partial class ControlTaskZipFiles : ControlTaskRef
    {
    }
}
