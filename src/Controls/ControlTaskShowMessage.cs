namespace Mitano.Controls
{
    public partial class ControlTaskShowMessage : ControlTask
    {
    }
}
