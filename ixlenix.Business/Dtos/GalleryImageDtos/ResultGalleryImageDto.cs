/*
 * Gallery image as read back and as the PUT body. The service maps it onto a fresh GalleryImage
 * entity.
 */
namespace ixlenix.Business.Dtos.GalleryImageDtos;

public class ResultGalleryImageDto
{
    public int Id { get; set; }
    public int GalleryId { get; set; }
    public string ImageUrl { get; set; }
    public string AltText { get; set; }
    public int DisplayOrder { get; set; }
}
