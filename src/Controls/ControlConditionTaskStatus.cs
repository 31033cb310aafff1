namespace Mitano.Controls
{
    public partial class ControlConditionTaskStatus : ControlCondition
    {
    }
}
