/*
 * One named decimal value of a record, carrying the owning record's Id.
 */
namespace Zalvotia.Ics.Rebound.Records.Dtos;

public class ReboundRecordDetailDto
{
    public Guid Id { get; set; }

    public Guid ReboundRecordId { get; set; }

    public string Name { get; set; }

    public decimal Value { get; set; }
}
