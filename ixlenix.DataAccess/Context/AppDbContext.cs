/*
 * EF Core context holding the ASP.NET Core Identity tables, through the non-generic
 * IdentityDbContext with IdentityUser and IdentityRole, plus one DbSet per content entity. Program
 * registers it for SQLite and hands it to Identity as its store.
 */
using ixlenix.Entities.Entities;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace ixlenix.DataAccess.Context;

public class AppDbContext : IdentityDbContext
{
    public AppDbContext(DbContextOptions<AppDbContext> options) : base(options)
    {
    }

    public DbSet<CandidateProfile> CandidateProfiles { get; set; }
    public DbSet<ContactMessage> ContactMessages { get; set; }
    public DbSet<Duty> Duties { get; set; }
    public DbSet<Event> Events { get; set; }
    public DbSet<Gallery> Galleries { get; set; }
    public DbSet<GalleryImage> GalleryImages { get; set; }
}
