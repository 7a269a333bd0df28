/*
 * A stored client row of ReboundClients, with a Guid key.
 */
namespace Zalvotia.Ics.Rebound.Clients;

public class ReboundClient
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public string Code { get; set; }

    public string Remark { get; set; }

    public string SmsPhoneNumbers { get; set; }
}
