namespace Mitano.Controls
{
    public partial class ControlTaskDefineFolders : ControlTask
    {
    }
}
