/*
 * Contact message as returned to admins and sent back for updates. CreatedAt is nullable and there
 * is no UpdatedAt.
 */
namespace ixlenix.Business.Dtos.ContactMessageDtos;

public class ResultContactMessageDto
{
    public int Id { get; set; }
    public string FullName { get; set; }
    public string Email { get; set; }
    public string Subject { get; set; }
    public string Message { get; set; }
    public DateTime? CreatedAt { get; set; }
}
