namespace Selvevel.Shared.Models;

/// <summary>
/// Shared foundation of a call schedule row.
/// </summary>
public class CallScheduleFoundation : ModelBase
{
}
