/*
 * Runs the host in memory through WebApplicationFactory and checks pages, the JSON lists and the
 * menu end to end, with each test on a new SQLite file. ReboundHost sets the connection string
 * and, when names are given, the first three GrantedPermissions entries; the menu test uses this
 * to vary which links the landing page shows. The create/edit test scrapes each modal's rendered
 * inputs, posts them back and reads the outcome through the API. The record test seeds rows
 * directly through a scoped ReboundDbContext before its first request.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.UI.Navigation;
using Xunit;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Records;

namespace Zalvotia.Ics.Rebound.Web.Tests;

// The host on a new database; granted names, when given, replace GrantedPermissions.
public class ReboundHost(string[] granted = null) : WebApplicationFactory<Program>
{
    /// <summary>
    /// UseSetting values take precedence over the app's own configuration, so Program's
    /// GetConnectionString("Default") reads this new file in the temp folder.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={Path.GetTempPath()}{Guid.NewGuid()}.db");
        // When granted is given, slots 0 to 2 are all written, replacing configured entries at
        // those indexes; unused slots get "". For example, { "Rebound.ReboundBill" } writes that
        // name, "", "", and an empty array writes three empty strings.
        for (var i = 0; granted != null && i < 3; i++)
        {
            builder.UseSetting($"GrantedPermissions:{i}", granted.ElementAtOrDefault(i) ?? "");
        }
    }
}

public class ReboundWebTests
{
    [Theory]
    [InlineData(null, "Rebound Records Bills Clients")]
    [InlineData(new[] { "Rebound.ReboundBill" }, "Rebound Bills")]
    [InlineData(new string[0], "")]
    public async Task Landing_page_menu_shows_the_granted_items(string[] granted, string menu)
    {
        // null keeps the configured GrantedPermissions, which must grant all three list pages for
        // the first case to pass.
        using var host = new ReboundHost(granted);
        var page = await host.CreateClient().GetStringAsync("/Rebound");

        Assert.Contains("<h1>Rebound</h1>", page);
        // Takes the first word of each link under /Rebound, in page order, joined by spaces; with
        // only Rebound.ReboundBill granted this gives "Rebound Bills".
        Assert.Equal(menu, string.Join(" ", Regex.Matches(page, "<a href=\"/Rebound[/\\w]*\">(\\w+)").Select(m => m.Groups[1].Value)));
        // Whatever is granted, the contributors add no item to a menu named User.
        Assert.Empty((await host.Services.GetRequiredService<MenuManager>().GetAsync("User")).Items);
    }

    [Theory]
    [InlineData("/Rebound/Bills/ReboundBill", "/api/rebound/rebound-bill", "BillNo", "Bill No")]
    [InlineData("/Rebound/Clients/ReboundClient", "/api/rebound/rebound-client", "Name", "Client Name")]
    public async Task List_create_and_edit(string page, string api, string field, string label)
    {
        using var host = new ReboundHost();
        var client = host.CreateClient();
        // Camel-cases the field the way the JSON output writes it: BillNo becomes billNo, Name
        // becomes name.
        var json = char.ToLower(field[0]) + field[1..];

        Assert.Contains($"<table data-api=\"{api}\"", await client.GetStringAsync(page));
        Assert.Contains("loadTable()", await client.GetStringAsync("/Pages/Rebound/rebound.js"));
        Assert.Contains($">{label}</label>", await client.GetStringAsync(page + "/CreateModal"));
        // An empty field is still accepted; that row's field then lists as null, which the check
        // on null below relies on.
        Assert.Equal(HttpStatusCode.NoContent, await SubmitAsync(client, page + "/CreateModal", field, ""));
        Assert.Equal(HttpStatusCode.NoContent, await SubmitAsync(client, page + "/CreateModal", field, "before"));
        // The pattern expects "id" immediately before the field in each JSON object.
        var id = Regex.Match(await client.GetStringAsync(api), $"\"id\":\"([^\"]+)\",\"{json}\":\"before\"").Groups[1].Value;
        Assert.Contains("value=\"before\"", await client.GetStringAsync($"{page}/EditModal?id={id}"));
        // Editing the same id must turn before into after in that row, not add another row.
        Assert.Equal(HttpStatusCode.NoContent, await SubmitAsync(client, $"{page}/EditModal?id={id}", field, "after"));

        var list = await client.GetStringAsync(api);
        Assert.Contains($"\"id\":\"{id}\",\"{json}\":\"after\"", list);
        Assert.Contains($"\"{json}\":null", list);
        // before must be gone entirely, which shows that the edit replaced the value.
        Assert.DoesNotContain("before", list);
    }

    [Fact]
    public async Task Record_list_and_detail()
    {
        using var host = new ReboundHost();
        // Ids are set up front so that the details and images can point at their record within the
        // same save.
        var first = new ReboundRecord { Id = Guid.NewGuid(), Name = "First" };
        var second = new ReboundRecord { Id = Guid.NewGuid(), Name = "Second" };
        using (var scope = host.Services.CreateScope())
        {
            var dbContext = scope.ServiceProvider.GetRequiredService<ReboundDbContext>();
            // One detail and one image per record, so the modal for first can be checked not to
            // show second's rows.
            dbContext.AddRange(first, second,
                new ReboundRecordDetail { ReboundRecordId = first.Id, Name = "Weight" },
                new ReboundRecordDetail { ReboundRecordId = second.Id, Name = "Height" },
                new ReboundRecordImage { ReboundRecordId = first.Id, Url = "/first.png" },
                new ReboundRecordImage { ReboundRecordId = second.Id, Url = "/second.png" });
            // Saved in its own scope, so the requests below read through their own contexts.
            dbContext.SaveChanges();
        }
        var client = host.CreateClient();
        var modal = await client.GetStringAsync($"/Rebound/Records/ReboundRecord/DetailModal?id={first.Id}");

        Assert.Contains("<table data-api=\"/api/rebound/rebound-record\"", await client.GetStringAsync("/Rebound/Records/ReboundRecord"));
        // Each seeded name appears once in the list JSON: two matches in all.
        Assert.Equal(2, Regex.Matches(await client.GetStringAsync("/api/rebound/rebound-record"), "\"(First|Second)\"").Count);
        Assert.Matches("<dd>First</dd>(.|\n)*<td>Weight</td>(.|\n)*src=\"/first.png\"", modal);
        Assert.DoesNotContain("Height", modal);
        // The check is case-sensitive, so it tests for the other record's image URL /second.png,
        // not for its name Second.
        Assert.DoesNotContain("second", modal);
        // A random id matches no record, and the test expects the modal to fail with 500.
        Assert.Equal(HttpStatusCode.InternalServerError, (await client.GetAsync($"/Rebound/Records/ReboundRecord/DetailModal?id={Guid.NewGuid()}")).StatusCode);
    }

    // Posts a modal's form as the script does: its inputs as rendered, with one field typed in.
    private static async Task<HttpStatusCode> SubmitAsync(HttpClient client, string url, string field, string value)
    {
        // Matches only inputs whose name attribute comes before their value attribute, and
        // HTML-decodes the values; a name that appears twice would make ToDictionary throw.
        var fields = Regex.Matches(await client.GetStringAsync(url), "<input[^>]* name=\"([^\"]+)\"[^>]* value=\"([^\"]*)\"")
            .ToDictionary(input => input.Groups[1].Value, input => WebUtility.HtmlDecode(input.Groups[2].Value));
        // Sets or adds the field under the ViewModel prefix; for example, BillNo is posted as
        // ViewModel.BillNo.
        fields["ViewModel." + field] = value;
        return (await client.PostAsync(url, new FormUrlEncodedContent(fields))).StatusCode;
    }
}
