namespace Mitano.Controls
{
    public partial class ControlTaskScreenPrint : ControlTask
    {
    }
}
