// Stand-in for Microsoft.Xaml.Behaviors.Wpf, which the registry here does not serve: the preloader
// only constructs this action.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
