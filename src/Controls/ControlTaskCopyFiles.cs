namespace Mitano.Controls
{
    public partial class ControlTaskCopyFiles : ControlTask
    {
    }
}
