/*
 * Holds the client fields a caller sets on create or update, without an Id.
 */
namespace Zalvotia.Ics.Rebound.Clients.Dtos;

public class CreateUpdateReboundClientDto
{
    public string Name { get; set; }

    public string Code { get; set; }

    public string Remark { get; set; }

    public string SmsPhoneNumbers { get; set; }
}
