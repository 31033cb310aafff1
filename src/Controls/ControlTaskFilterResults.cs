namespace Mitano.Controls
{
    public partial class ControlTaskFilterResults : ControlTaskRef
    {
    }
}
