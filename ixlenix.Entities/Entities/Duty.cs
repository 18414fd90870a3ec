/*
 * One duty owned by a candidate profile. The int CandidateProfileId makes the relationship
 * required by EF Core convention.
 */
namespace ixlenix.Entities.Entities;

public class Duty
{
    public int Id { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string ImageUrl { get; set; }
    public int DisplayOrder { get; set; }
    public int CandidateProfileId { get; set; }
    public CandidateProfile CandidateProfile { get; set; }
}
