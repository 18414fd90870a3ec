/*
 * Checks a CreateGalleryDto before a gallery is created: title, description and gallery date must
 * all be non-empty.
 */
using FluentValidation;
using ixlenix.Business.Dtos.GalleryDtos;

namespace ixlenix.Business.Validators.GalleryValidators
{
    public class CreateGalleryValidator : AbstractValidator<CreateGalleryDto>
    {
        public CreateGalleryValidator()
        {
            RuleFor(x => x.Title)
                .NotEmpty()
                .WithMessage("Galeri başlığı boş bırakılamaz.");

            RuleFor(x => x.Description)
                .NotEmpty()
                .WithMessage("Açıklama boş bırakılamaz");

            // A date equal to its type's default value counts as empty here and fails.
            RuleFor(x => x.GalleryDate)
                .NotEmpty()
                .WithMessage("Galeri tarihi boş bırakılamaz.");
        }
    }
}
