// Namespaces the game's files import but use nothing from (a tweening library, a smoothing helper, UI extensions,
// the engine's social platforms). Each holds one internal placeholder type so the `using` compiles; nothing else.
namespace DG.Tweening
{
    internal static class TweeningPlaceholder { }
}

namespace DG.Tweening.Core
{
    internal static class TweeningCorePlaceholder { }
}

namespace DG.Tweening.Plugins.Options
{
    internal static class TweeningOptionsPlaceholder { }
}

namespace Smoother
{
    internal static class SmootherPlaceholder { }
}

namespace UnityEngine.UI.Extensions
{
    internal static class UIExtensionsPlaceholder { }
}

namespace UnityEngine.SocialPlatforms
{
    internal static class SocialPlatformsPlaceholder { }
}
