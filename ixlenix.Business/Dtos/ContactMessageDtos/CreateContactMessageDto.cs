/*
 * Body a visitor posts to send a message. The id and CreatedAt are left to the server.
 */
namespace ixlenix.Business.Dtos.ContactMessageDtos;

public class CreateContactMessageDto
{
    public string FullName { get; set; }
    public string Email { get; set; }
    public string Subject { get; set; }
    public string Message { get; set; }
}
