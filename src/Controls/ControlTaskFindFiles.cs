namespace Mitano.Controls
{
    public partial class ControlTaskFindFiles : ControlTaskRef
    {
    }
}
