/*
 * A record as read; records have no create/update DTO.
 */
namespace Zalvotia.Ics.Rebound.Records.Dtos;

public class ReboundRecordDto
{
    public Guid Id { get; set; }

    public string BillNo { get; set; }

    public string Name { get; set; }

    public string Remark { get; set; }
}
