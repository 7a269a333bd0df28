/*
 * Holds the bill fields a caller sets on create or update, without an Id.
 */
namespace Zalvotia.Ics.Rebound.Bills.Dtos;

public class CreateUpdateReboundBillDto
{
    public string BillNo { get; set; }

    public Guid ProjectId { get; set; }

    public string ProjectName { get; set; }

    public string Remark { get; set; }

    public bool IsUploaded { get; set; }
}
