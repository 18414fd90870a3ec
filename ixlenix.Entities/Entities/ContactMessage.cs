/*
 * Stored visitor message. CreatedAt is non-nullable here, unlike in the result DTO.
 */
namespace ixlenix.Entities.Entities;

public class ContactMessage
{
    public int Id { get; set; }
    public string FullName { get; set; }
    public string Email { get; set; }
    public string Subject { get; set; }
    public string Message { get; set; }
    public DateTime CreatedAt { get; set; }
}
