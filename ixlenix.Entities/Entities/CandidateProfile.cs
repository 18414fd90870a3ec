/*
 * Stored candidate profile with its Duties, which start as an empty list on a new instance. Duty's
 * required foreign key makes EF Core cascade profile deletes to its duties, and the tests rely on
 * this.
 */
namespace ixlenix.Entities.Entities;

public class CandidateProfile
{
    public int Id { get; set; }
    public string FullName { get; set; }
    public string Title { get; set; }
    public string ShortDescription { get; set; }
    public string Biography { get; set; }
    public string ProfileImageUrl { get; set; }
    public string AboutImageUrl { get; set; }
    public string FacebookUrl { get; set; }
    public string InstagramUrl { get; set; }
    public string LinkedInUrl { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public List<Duty> Duties { get; set; } = new();
}
