/*
 * Composes and starts the web API. It registers a SQLite-backed AppDbContext, Identity API
 * endpoints with bearer tokens and roles, scoped repository and service pairs for the six content
 * types, and FluentValidation. Before serving, a startup scope creates the schema and runs the
 * data seeder and then the identity seeder, which receives the admin email and password from
 * configuration. Identity endpoints are mapped at the root and controllers under their own routes.
 */
using FluentValidation;
using FluentValidation.AspNetCore;
using ixlenix.Business.Services.CandidateProfileServices;
using ixlenix.Business.Services.ContactMessageServices;
using ixlenix.Business.Services.DutyServices;
using ixlenix.Business.Services.EventServices;
using ixlenix.Business.Services.GalleryImageServices;
using ixlenix.Business.Services.GalleryServices;
using ixlenix.Business.Validators.DutyValidators;
using ixlenix.DataAccess.Context;
using ixlenix.DataAccess.Repositories.CandidateProfiles;
using ixlenix.DataAccess.Repositories.ContactMessages;
using ixlenix.DataAccess.Repositories.DutyRepositories;
using ixlenix.DataAccess.Repositories.EventRepositories;
using ixlenix.DataAccess.Repositories.GalleryImageRepositories;
using ixlenix.DataAccess.Repositories.GalleryRepositories;
using ixlenix.DataAccess.Seeds;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);

// DefaultConnection must be set. The tests override it to point at a temporary SQLite file.
builder.Services.AddDbContext<AppDbContext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("DefaultConnection")));

// Identity keeps its users and roles in the same AppDbContext, which derives from
// IdentityDbContext.
builder.Services.AddIdentityApiEndpoints<IdentityUser>()
    .AddRoles<IdentityRole>()
    .AddEntityFrameworkStores<AppDbContext>();

builder.Services.AddScoped<ICandidateProfileRepository, CandidateProfileRepository>();
builder.Services.AddScoped<IContactMessageRepository, ContactMessageRepository>();
builder.Services.AddScoped<IDutyRepository, DutyRepository>();
builder.Services.AddScoped<IEventRepository, EventRepository>();
builder.Services.AddScoped<IGalleryRepository, GalleryRepository>();
builder.Services.AddScoped<IGalleryImageRepository, GalleryImageRepository>();

builder.Services.AddScoped<ICandidateProfileService, CandidateProfileService>();
builder.Services.AddScoped<IContactMessageService, ContactMessageService>();
builder.Services.AddScoped<IDutyService, DutyService>();
builder.Services.AddScoped<IEventService, EventService>();
builder.Services.AddScoped<IGalleryService, GalleryService>();
builder.Services.AddScoped<IGalleryImageService, GalleryImageService>();

// Picks up every validator in the assembly that holds CreateDutyValidator. Auto-validation then
// runs them during model binding, so an invalid body returns 400 before the controller action
// executes.
builder.Services.AddValidatorsFromAssemblyContaining<CreateDutyValidator>();
builder.Services.AddFluentValidationAutoValidation();
builder.Services.AddControllers();

var app = builder.Build();

// A scope is needed because AppDbContext and the Identity managers are scoped services.
// EnsureCreatedAsync must come first: it builds the schema from the model when the database does
// not exist, without migrations, and both seeders write into those tables.
using (var scope = app.Services.CreateScope())
{
    var context = scope.ServiceProvider.GetRequiredService<AppDbContext>();
    await context.Database.EnsureCreatedAsync();
    await DataSeeder.SeedAsync(context);
    await IdentitySeeder.SeedAsync(
        scope.ServiceProvider.GetRequiredService<UserManager<IdentityUser>>(),
        scope.ServiceProvider.GetRequiredService<RoleManager<IdentityRole>>(),
        builder.Configuration["AdminUser:Email"],
        builder.Configuration["AdminUser:Password"]);
}

app.MapIdentityApi<IdentityUser>();
app.MapControllers();

app.Run();
