/*
 * Body for creating a duty, carrying the owning profile's id. Validators reject an empty Title or
 * a zero CandidateProfileId, as the tests check.
 */
namespace ixlenix.Business.Dtos.DutyDtos;

public class CreateDutyDto
{
    public string Title { get; set; }
    public string Description { get; set; }
    public string ImageUrl { get; set; }
    public int DisplayOrder { get; set; }
    public int CandidateProfileId { get; set; }
}
