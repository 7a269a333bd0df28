/*
 * A client as read: the settable fields plus the stored row's Id.
 */
namespace Zalvotia.Ics.Rebound.Clients.Dtos;

public class ReboundClientDto : CreateUpdateReboundClientDto
{
    public Guid Id { get; set; }
}
