/*
 * Carries the fields a caller supplies to create a gallery record.
 */
namespace ixlenix.Business.Dtos.GalleryDtos;

public class CreateGalleryDto
{
    public string Title { get; set; }
    public string Description { get; set; }
    public DateTime GalleryDate { get; set; }
    public bool IsPublished { get; set; }
}
