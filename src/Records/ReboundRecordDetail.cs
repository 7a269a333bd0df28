/*
 * A stored named decimal value, linked to a record through ReboundRecordId.
 */
namespace Zalvotia.Ics.Rebound.Records;

public class ReboundRecordDetail
{
    public Guid Id { get; set; }

    public Guid ReboundRecordId { get; set; }

    public string Name { get; set; }

    public decimal Value { get; set; }
}
