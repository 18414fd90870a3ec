/*
 * Body for creating an event. Location is nullable in type, yet the validators reject an empty
 * one. IsFeatured and IsPublished stay false when the JSON omits them.
 */
namespace ixlenix.Business.Dtos.EventDtos;

public class CreateEventDto
{
    public string Title { get; set; }
    public string ShortDescription { get; set; }
    public string Content { get; set; }
    public string ImageUrl { get; set; }
    public DateTime EventDate { get; set; }
    public string? Location { get; set; }
    public bool IsFeatured { get; set; }
    public bool IsPublished { get; set; }
}
