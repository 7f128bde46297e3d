namespace DradeRa.Wpf.Preload
{
    /// <summary>
    /// Constructing one object from each referenced library forces the runtime to load those
    /// assemblies here, so the first window does not pay that cost.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Call once at startup; the created instances are discarded unused.
        /// </summary>
        public static void Load()
        {
            //Instanzen für Extension erzeugen
            var wpfExtensionsPreload = new Extensions.WpfStylesPreload();
            //Instanzen für Styles erzeugen
            var wpfStylesPreload = new Styles.WpfStylesPreload();
            // Controls and Common need no separate Styles entry.
            var preloadControl = new Controls.Preload();
            var preloadCommon = new Common.Preload();
            //Instanzen für Ac.WpfControls erzeugen
            var integerUpDown = new Ac.WpfControls.IntegerUpDown();
            //Instanzen für DradeRa.TreeListViewControl erzeugen
            var textChangedBehavior = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            //Instanzen für  DradeRa.HelpWindow erzeugen
            var helpItem = new HelpWindow.ToolTipModlessWindow.HelpItem();
            //Instanzen für Microsoft.Xaml.Behaviors
            var playSoundAction = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
