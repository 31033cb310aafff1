namespace Mitano.Controls
{
    public partial class ControlTaskShowHideWindow : ControlTask
    {
    }
}
