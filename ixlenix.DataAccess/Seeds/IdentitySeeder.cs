/*
 * Makes sure the Admin role exists and, when an admin email is given and no user has it yet,
 * creates that user and adds it to the role.
 */
using Microsoft.AspNetCore.Identity;

namespace ixlenix.DataAccess.Seeds;

public static class IdentitySeeder
{
    public static async Task SeedAsync(
        UserManager<IdentityUser> userManager,
        RoleManager<IdentityRole> roleManager,
        string? adminEmail,
        string? adminPassword)
    {
        if (!await roleManager.RoleExistsAsync("Admin"))
        {
            await roleManager.CreateAsync(new IdentityRole("Admin"));
        }

        if (!string.IsNullOrEmpty(adminEmail) && await userManager.FindByEmailAsync(adminEmail) == null)
        {
            var admin = new IdentityUser { UserName = adminEmail, Email = adminEmail };
            // A null password is passed as an empty string and left to the user manager's
            // validation; a failed create throws with all error descriptions joined, before any
            // role is assigned.
            var result = await userManager.CreateAsync(admin, adminPassword ?? string.Empty);
            if (!result.Succeeded)
            {
                throw new InvalidOperationException(string.Join(" ", result.Errors.Select(x => x.Description)));
            }

            await userManager.AddToRoleAsync(admin, "Admin");
        }
    }
}
