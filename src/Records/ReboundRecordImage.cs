namespace Zalvotia.Ics.Rebound.Records;

/// <summary>
/// Belongs to the ReboundRecord whose Id equals ReboundRecordId.
/// </summary>
public class ReboundRecordImage
{
    public Guid Id { get; set; }

    public Guid ReboundRecordId { get; set; }

    public string Url { get; set; }
}
