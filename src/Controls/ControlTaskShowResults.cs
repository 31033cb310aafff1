namespace Mitano.Controls
{
    public partial class ControlTaskShowResults : ControlTaskRef
    {
    }
}
