namespace Mitano.Controls
{
    public partial class ControlTaskSleep : ControlTask
    {
    }
}
