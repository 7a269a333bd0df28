/*
 * Builds the web host: registers the ABP module tree rooted at ReboundWebModule and a SQLite
 * ReboundDbContext, initializes the modules after Build, creates the database schema if the
 * database does not exist yet, then maps static files, Razor Pages and controllers.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Web;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<ReboundWebModule>();
builder.Services.AddDbContext<ReboundDbContext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("Default")));

var app = builder.Build();
await application.InitializeAsync(app.Services);
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<ReboundDbContext>().Database.EnsureCreated();
}

app.UseStaticFiles();
app.UseRouting();
app.MapRazorPages();
app.MapControllers();
app.Run();
