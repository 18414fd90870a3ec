/*
 * Body for adding an image to the gallery named by GalleryId.
 */
namespace ixlenix.Business.Dtos.GalleryImageDtos;

public class CreateGalleryImageDto
{
    public int GalleryId { get; set; }
    public string ImageUrl { get; set; }
    public string AltText { get; set; }
    public int DisplayOrder { get; set; }
}
