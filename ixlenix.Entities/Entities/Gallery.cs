/*
 * Stored gallery with its Images, initialised to an empty list. GalleryDate is separate from
 * CreatedAt, which the service stamps on creation.
 */
namespace ixlenix.Entities.Entities;

public class Gallery
{
    public int Id { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public DateTime GalleryDate { get; set; }
    public bool IsPublished { get; set; }
    public DateTime CreatedAt { get; set; }
    public List<GalleryImage> Images { get; set; } = new();
}
