/*
 * Validates an event update in the ResultEventDto shape. It repeats the create rules, which
 * require title, short description, content, image URL, event date and location to be non-empty,
 * and it adds a check that Id is greater than zero. Each failure is reported with its own message.
 */
using FluentValidation;
using ixlenix.Business.Dtos.EventDtos;

namespace ixlenix.Business.Validators.EventValidators
{
    public class UpdateEventValidator : AbstractValidator<ResultEventDto>
    {
        public UpdateEventValidator()
        {
            // Rejects 0 and negative ids; 1 is the smallest id that passes.
            RuleFor(x => x.Id)
                .GreaterThan(0)
                .WithMessage("Geçerli bir etkinlik ID değeri girilmelidir.");

            RuleFor(x => x.Title)
                .NotEmpty()
                .WithMessage("Etkinlik başlığı boş bırakılamaz.");

            RuleFor(x => x.ShortDescription)
                .NotEmpty()
                .WithMessage("Kısa açıklama boş bırakılamaz.");

            RuleFor(x => x.Content)
                .NotEmpty()
                .WithMessage("Etkinlik içeriği boş bırakılamaz.");

            // NotEmpty treats a whitespace-only string as empty, not only null or "".
            RuleFor(x => x.ImageUrl)
                .NotEmpty()
                .WithMessage("Etkinlik görseli boş bırakılamaz.");

            RuleFor(x => x.EventDate)
                .NotEmpty()
                .WithMessage("Etkinlik tarihi boş bırakılamaz.");

            RuleFor(x => x.Location)
                .NotEmpty()
                .WithMessage("Etkinlik konumu boş bırakılamaz.");
        }
    }
}
