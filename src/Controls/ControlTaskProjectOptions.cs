namespace Mitano.Controls
{
    public partial class ControlTaskProjectOptions : ControlTask
    {
    }
}
