namespace Mitano.Controls
{
    public partial class ControlTaskRunProcess : ControlTask
    {
    }
}
