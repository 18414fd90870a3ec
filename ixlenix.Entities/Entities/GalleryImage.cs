/*
 * Image row belonging to one gallery through the non-nullable GalleryId foreign key.
 */
namespace ixlenix.Entities.Entities;

public class GalleryImage
{
    public int Id { get; set; }
    public int GalleryId { get; set; }
    public Gallery Gallery { get; set; }
    public string ImageUrl { get; set; }
    public string AltText { get; set; }
    public int DisplayOrder { get; set; }
}
