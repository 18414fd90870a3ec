/*
 * Checks a CreateGalleryImageDto before an image is added to a gallery. The gallery id must be
 * positive, the image path and alt text must be non-empty, and display order must be zero or more.
 */
using FluentValidation;
using ixlenix.Business.Dtos.GalleryImageDtos;

namespace ixlenix.Business.Validators.GalleryImageValidators
{
    public class CreateGalleryImageValidator : AbstractValidator<CreateGalleryImageDto>
    {
        public CreateGalleryImageValidator()
        {
            RuleFor(x => x.GalleryId)
                .GreaterThan(0)
                .WithMessage("Geçerli bir galeri seçilmelidir.");

            RuleFor(x => x.ImageUrl)
                .NotEmpty()
                .WithMessage("Görsel yolu boş bırakılamaz.");

            RuleFor(x => x.AltText)
                .NotEmpty()
                .WithMessage("Alt metin boş bırakılamaz.");

            // A DisplayOrder of 0 passes and -1 fails.
            RuleFor(x => x.DisplayOrder)
                .GreaterThanOrEqualTo(0)
                .WithMessage("Sıralama 0 veya daha büyük olmalıdır.");
        }
    }
}
