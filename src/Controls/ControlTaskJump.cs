namespace Mitano.Controls
{
    public partial class ControlTaskJump : ControlTaskRef
    {
    }
}
