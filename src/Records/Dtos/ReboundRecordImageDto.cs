/*
 * One image URL of a record, carrying the owning record's Id.
 */
namespace Zalvotia.Ics.Rebound.Records.Dtos;

public class ReboundRecordImageDto
{
    public Guid Id { get; set; }

    public Guid ReboundRecordId { get; set; }

    public string Url { get; set; }
}
