/*
 * Exposes a read-only integer Index for implementing carousel pages.
 */
namespace ELLEDOR.Mobile.Objects {
    public interface ICarouselIndexPage {
        int Index { get; }
    }
}
