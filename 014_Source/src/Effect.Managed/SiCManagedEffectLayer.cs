/*
 * Connects an effect layer to one or more named sources held by the DradeZoLayerManager singleton.
 * The SourceID string may list several IDs separated by commas. Each part is trimmed and
 * registered on its own, while a single ID is used exactly as written. The layer registers when it
 * loads and whenever SourceID changes, and unregisters when it unloads or just before a changed ID
 * is registered. After each registration the manager calls back into InitializeParameters, so the
 * layer copies every DradeZoSource already available for its IDs into its Sources collection.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;


namespace PritaTia.Behavior
{
    public class SiCManagedEffectLayer : DradeZoLayer
    {
        #region SourceID : string - ID for automatic connection between EffectLayer and source element

        public static readonly DependencyProperty SourceIDProperty =
            DependencyProperty.Register("SourceID", typeof(string), typeof(SiCManagedEffectLayer),
            new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(SourceIDPropertyChanged)));

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Evvovik")]
        [System.ComponentModel.Description("Name des QuellElements.")]
        public string SourceID
        {
            get { return (string)GetValue(SourceIDProperty); }
            set { SetValue(SourceIDProperty, value); }
        }

        /// <summary>
        /// Unregisters from every old ID before registering for every new one. For example,
        /// changing "A, B" to "B" unregisters A and B, then registers B again. An empty old or new
        /// value skips its half of the work, and a null new value skips both halves.
        /// </summary>
        private static void SourceIDPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            SiCManagedEffectLayer senderObject = sender as SiCManagedEffectLayer;
            if (senderObject != null && args.NewValue != null)
            {
                string oldSource = (string)args.OldValue;
                if (!string.IsNullOrEmpty(oldSource))
                {
                    if (oldSource.Split(',').Length > 1)
                    {
                        foreach (var sourceIdPart in oldSource.Split(','))
                        {
                            DradeZoLayerManager.Instance.UnregisterManagedEffectLayer(senderObject, sourceIdPart.Trim());
                        }
                    }
                    else
                    {
                        DradeZoLayerManager.Instance.UnregisterManagedEffectLayer(senderObject, oldSource);
                    }
                }

                string newSource = (string)args.NewValue;
                if (!string.IsNullOrEmpty(newSource))
                {
                    if (newSource.Split(',').Length > 1)
                    {
                        foreach (var sourceIdPart in newSource.Split(','))
                        {
                            DradeZoLayerManager.Instance.RegisterManagedEffectLayer(senderObject, sourceIdPart.Trim());
                        }
                    }
                    else
                    {
                        DradeZoLayerManager.Instance.RegisterManagedEffectLayer(senderObject, newSource);
                    }
                }
            }
        }

        #endregion

        #region CTors

        /// <summary>
        /// Registration is repeated in the Loaded handler. The manager ignores a layer that is
        /// already in an ID's list, so a SourceID already registered by the change callback is not
        /// added twice.
        /// </summary>
        public SiCManagedEffectLayer()
        {
            this.Loaded += HandleLoaded;
        }

        #endregion

        #region Public Members - Methods

        /// <summary>
        /// Called by the manager after each registration and whenever a source element claims one
        /// of this layer's IDs. It creates the Sources collection on first use, then asks the
        /// manager for the source of each ID part. IDs that are unknown, or whose entry holds no
        /// source yet, return null and are skipped. A source already in the list is not added a
        /// second time.
        /// </summary>
        public virtual void InitializeParameters()
        {
            if (Sources == null)
            {
                SetCurrentValue(SourcesProperty, new ObservableCollection<DradeZoSource>());
            }
            if (this.SourceID.Split(',').Length > 1)
            {
                foreach (var sourceIdPart in this.SourceID.Split(','))
                {
                    DradeZoSource newSrc = DradeZoLayerManager.Instance.GetSource(sourceIdPart.Trim());
                    if(newSrc != null && !Sources.Contains(newSrc))
                    {
                        Sources.Add(newSrc);
                    }
                }
            }
            else
            {
                DradeZoSource newSrc = DradeZoLayerManager.Instance.GetSource(this.SourceID);
                if (newSrc != null && !Sources.Contains(newSrc))
                {
                    Sources.Add(newSrc);
                }
            }
        }

        #endregion   
     
        #region Private Members - Event Handlers

        /// <summary>
        /// Initializes Parameters, when the Element is Loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleLoaded(object sender, RoutedEventArgs e)
        {
            // The Loaded and Unloaded handlers swap each other's subscriptions. Across repeated
            // unload and load cycles, each load therefore registers once and each unload
            // unregisters once.
            if (this.SourceID.Split(',').Length > 1)
            {
                foreach (var sourceIdPart in this.SourceID.Split(','))
                {
                    DradeZoLayerManager.Instance.RegisterManagedEffectLayer(this, sourceIdPart.Trim());
                }
            }
            else
            {
                DradeZoLayerManager.Instance.RegisterManagedEffectLayer(this, this.SourceID);
            }
            this.Loaded -= HandleLoaded;
            this.Unloaded += HandleUnloaded;
        }

        /// <summary>
        /// Triggers the unregistering of internal Resources used for rendering
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleUnloaded(object sender, RoutedEventArgs e)
        {
            // Unregistering only takes this layer out of the manager's lists. Sources already
            // copied into Sources stay in the collection.
            if (this.SourceID.Split(',').Length > 1)
            {
                foreach (var sourceIdPart in this.SourceID.Split(','))
                {
                    DradeZoLayerManager.Instance.UnregisterManagedEffectLayer(this, sourceIdPart.Trim());
                }
            }
            else
            {
                DradeZoLayerManager.Instance.UnregisterManagedEffectLayer(this, this.SourceID);
            }
            this.Unloaded -= HandleUnloaded;
            this.Loaded += HandleLoaded;
        }
        #endregion
    }
}
