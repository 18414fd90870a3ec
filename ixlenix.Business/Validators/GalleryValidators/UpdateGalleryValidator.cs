/*
 * Validates a gallery update against ResultGalleryDto. It requires Id to be greater than zero,
 * along with the same non-empty title, description and gallery date rules used on creation.
 */
using FluentValidation;
using ixlenix.Business.Dtos.GalleryDtos;

namespace ixlenix.Business.Validators.GalleryValidators
{
    public class UpdateGalleryValidator : AbstractValidator<ResultGalleryDto>
    {
        public UpdateGalleryValidator()
        {
            // An Id of 0 or below fails; every rule still runs, so other errors are reported too.
            RuleFor(x => x.Id)
                .GreaterThan(0)
                .WithMessage("Geçerli bir galeri ID değeri girilmelidir.");

            RuleFor(x => x.Title)
                .NotEmpty()
                .WithMessage("Galeri başlığı boş bırakılamaz.");

            RuleFor(x => x.Description)
                .NotEmpty()
                .WithMessage("Açıklama Boş Bırakılamaz");

            RuleFor(x => x.GalleryDate)
                .NotEmpty()
                .WithMessage("Galeri tarihi boş bırakılamaz.");
        }
    }
}
