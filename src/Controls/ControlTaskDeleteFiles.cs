namespace Mitano.Controls
{
    public partial class ControlTaskDeleteFiles : ControlTaskRef
    {
    }
}
