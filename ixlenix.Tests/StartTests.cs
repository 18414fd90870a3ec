/*
 * Checks that the data seeded when the test host starts is present, and that rerunning the data
 * and identity seeders leaves every count unchanged. All services come from one scope of the
 * factory.
 */
using ixlenix.DataAccess.Context;
using ixlenix.DataAccess.Seeds;
using ixlenix.Entities.Entities;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace ixlenix.Tests;

public class StartTests : ApiTest
{
    [Fact]
    public async Task Start_CreatesAndSeedsDatabase_AndSeedingAgainAddsNothing()
    {
        using var scope = _factory.Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<AppDbContext>();
        var roleManager = scope.ServiceProvider.GetRequiredService<RoleManager<IdentityRole>>();
        var userManager = scope.ServiceProvider.GetRequiredService<UserManager<IdentityUser>>();

        // Each pass asserts first and seeds afterwards. Pass 0 sees the startup seeding, and pass
        // 1 sees it after one more run of both seeders. A duplicate would turn a count of 1 into
        // 2, or 12 into 24.
        for (var run = 0; run < 2; run++)
        {
            Assert.Equal(1, await context.Set<CandidateProfile>().CountAsync());
            Assert.Equal(1, await context.Set<Duty>().CountAsync());
            Assert.Equal(12, await context.Set<Event>().CountAsync());
            Assert.Equal(1, await roleManager.Roles.CountAsync(x => x.Name == "Admin"));
            // Assert.Single also shows that reseeding did not add a second user to the Admin role.
            Assert.Equal(AdminEmail, Assert.Single(await userManager.GetUsersInRoleAsync("Admin")).Email);

            await DataSeeder.SeedAsync(context);
            await IdentitySeeder.SeedAsync(userManager, roleManager, AdminEmail, AdminPassword);
        }
    }
}
