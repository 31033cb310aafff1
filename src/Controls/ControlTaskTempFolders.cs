namespace Mitano.Controls
{
    public partial class ControlTaskTempFolders : ControlTask
    {
    }
}
