/*
 * Builds the host from the module tree and serves Razor Pages, redirecting / to /MixingPlant.
 */
using Zalvotia.Ics.MixingPlant.EntityFrameworkCore;
using Zalvotia.Ics.MixingPlant.Web.Host;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<MixingPlantWebHostModule>();

var app = builder.Build();
using (var scope = app.Services.CreateScope())
{
    // Creates the schema only when the database is new; existing tables are never altered.
    scope.ServiceProvider.GetRequiredService<MixingPlantDbContext>().Database.EnsureCreated();
}
app.MapGet("/", () => Results.Redirect("/MixingPlant"));
app.MapRazorPages();
app.Run();

public partial class Program;
