/*
 * A bill as read: the settable fields plus the stored row's Id.
 */
namespace Zalvotia.Ics.Rebound.Bills.Dtos;

public class ReboundBillDto : CreateUpdateReboundBillDto
{
    public Guid Id { get; set; }
}
