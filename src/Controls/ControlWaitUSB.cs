namespace Mitano.Controls
{
    public partial class ControlWaitUSB : ControlTask
    {
    }
}
