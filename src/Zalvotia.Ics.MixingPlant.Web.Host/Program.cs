using Zalvotia.Ics.MixingPlant.Web.Host;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<MixingPlantWebHostModule>();

var app = builder.Build();
app.MapGet("/", () => Results.Redirect("/MixingPlant"));
app.MapRazorPages();
app.Run();

public partial class Program;
