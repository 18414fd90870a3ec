/*
 * Describes a gallery returned to callers, with a nullable creation time and an image list that is
 * initialised empty, not null.
 */
using ixlenix.Business.Dtos.GalleryImageDtos;

namespace ixlenix.Business.Dtos.GalleryDtos;

public class ResultGalleryDto
{
    public int Id { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public DateTime GalleryDate { get; set; }
    public bool IsPublished { get; set; }
    public DateTime? CreatedAt { get; set; }
    public List<ResultGalleryImageDto> Images { get; set; } = new();
}
