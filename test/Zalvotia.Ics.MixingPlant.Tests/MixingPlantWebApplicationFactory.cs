using Microsoft.AspNetCore.Mvc.Testing;

namespace Zalvotia.Ics.MixingPlant
{
    public class MixingPlantWebApplicationFactory : WebApplicationFactory<Program>
    {
    }
}
