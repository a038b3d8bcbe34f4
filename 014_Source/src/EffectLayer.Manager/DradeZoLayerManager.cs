/*
 * Keeps a process-wide map from source ID strings to one DradeZoSource and the list of
 * SiCManagedEffectLayer instances that display it. An element becomes a source through the
 * attached EffectLayerSourceID property. The other attached properties forward scale factor,
 * conditional visibility and safety-check target to the source stored under that element's ID.
 * Layers and elements may arrive in either order: a layer registering first creates an entry with
 * a null Source, and the element's ID callback later fills it and calls InitializeParameters on
 * each waiting layer. Entries are dropped through RemoveSourceIfUnused, which
 * DradeZoSource.CleanUp reaches with force set when the source element unloads.
 */
using System.Collections.Generic;
using System.Windows;

namespace PritaTia.Behavior
{
    /// <summary>
    /// This class holds the effect sources and the EffectLayers they are displayed in
    /// this class is implemented as singleton
    /// </summary>
    public class DradeZoLayerManager
    {

        /// <summary>
        /// Value stored per ID. Source may be null while layers wait for an element, and
        /// TargetLayers may be empty while a source waits for layers.
        /// </summary>
        public class EffectSourceAndTargets
        {
            public DradeZoSource Source;
            public List<SiCManagedEffectLayer> TargetLayers;
            public EffectSourceAndTargets(DradeZoSource source, List<SiCManagedEffectLayer> targetLayers)
            {
                Source = source;
                TargetLayers = targetLayers;
            }
        }
        /// <summary>
        /// Keyed by source ID. It is created in the private constructor and reached by the static
        /// callbacks through Instance.
        /// </summary>
        private Dictionary<string, EffectSourceAndTargets> _effectSources;
        /// <summary>
        /// Created lazily by InitInstance on the first access of Instance.
        /// </summary>
        private static DradeZoLayerManager _instance;

        #region EffectLayerSourceID : string - ID of an element, that will be displayed inside the EffectBackground

        public static readonly DependencyProperty EffectLayerSourceIDProperty =
           DependencyProperty.RegisterAttached("EffectLayerSourceID", typeof(string), typeof(DradeZoLayerManager),
           new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(EffectLayerSourceIDPropertyChanged)));

        [System.Windows.AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static string GetEffectLayerSourceID(FrameworkElement obj)
        {
            return (string)obj.GetValue(EffectLayerSourceIDProperty);
        }

        public static void SetEffectLayerSourceID(FrameworkElement obj, string value)
        {
            // The value is stored only when the ID is unknown, its entry has no source, or that
            // source has no element yet. If another element already owns the ID, the call does
            // nothing. A null value throws from the dictionary lookup inside IsSourceIDPresent.
            if (!DradeZoLayerManager.Instance.IsSourceIDPresent(value) || DradeZoLayerManager.Instance._effectSources[value].Source == null || DradeZoLayerManager.Instance._effectSources[value].Source.SourceFrameworkElement == null)
            {
                obj.SetValue(EffectLayerSourceIDProperty, value);
            }
        }

        /// <summary>
        /// Handles the old ID first, then binds the element to the new ID, so moving an element
        /// from one ID to another releases the old entry before the new one is touched.
        /// </summary>
        private static void EffectLayerSourceIDPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            FrameworkElement senderObject = sender as FrameworkElement;
            if (senderObject != null)
            {
                if (args.OldValue != null)
                {
                    string oldSourceID = (string)args.OldValue;
                    if (!string.IsNullOrWhiteSpace(oldSourceID))
                    {
                        // An entry with a source is handed to RemoveSourceIfUnused, which looks
                        // the ID up again through the source element's attached property. An entry
                        // without a source is removed from the map directly.
                        if (DradeZoLayerManager.Instance.IsSourceIDPresent(oldSourceID))
                        {
                            if (DradeZoLayerManager.Instance._effectSources[oldSourceID].Source != null)
                            {
                                DradeZoLayerManager.Instance.RemoveSourceIfUnused(DradeZoLayerManager.Instance._effectSources[oldSourceID].Source);
                            }
                            else
                            {
                                DradeZoLayerManager.Instance._effectSources.Remove(oldSourceID);
                            }
                        }
                    }
                }
                if (args.NewValue != null)
                {
                    string newSourceID = (string)args.NewValue;
                    // First claim of the ID: the new source gets this element and its safety-check
                    // target, and an empty layer list because no layer is waiting for it.
                    if (!DradeZoLayerManager.Instance.IsSourceIDPresent(newSourceID))
                    {
                        DradeZoSource newSource = new DradeZoSource();
                        newSource.SourceFrameworkElement = senderObject;
                        newSource.AdditionalSafetyCheckTarget = DradeZoLayerManager.GetSourceSafetyCheckTarget(senderObject);
                        DradeZoLayerManager.Instance._effectSources.Add(newSourceID, new EffectSourceAndTargets(newSource, new List<SiCManagedEffectLayer>()));
                    }
                    else
                    {
                        // The ID is already known, for example because a layer registered first.
                        // The element goes into the existing source or a newly created one,
                        // replacing any previous element.
                        if (DradeZoLayerManager.Instance._effectSources[newSourceID].Source == null)
                        {
                            DradeZoSource newSource = new DradeZoSource();
                            newSource.SourceFrameworkElement = senderObject;
                            DradeZoLayerManager.Instance._effectSources[newSourceID].Source = newSource;
                        }
                        else
                        {
                            DradeZoLayerManager.Instance._effectSources[newSourceID].Source.SourceFrameworkElement = senderObject;
                        }
                        // A null safety-check target leaves the stored target unchanged.
                        if (DradeZoLayerManager.GetSourceSafetyCheckTarget(senderObject) != null)
                        {
                            DradeZoLayerManager.Instance._effectSources[newSourceID].Source.AdditionalSafetyCheckTarget = DradeZoLayerManager.GetSourceSafetyCheckTarget(senderObject);
                        }
                        // Each waiting layer reruns InitializeParameters so the now-available
                        // source is added to its Sources.
                        foreach (var sourceTarget in DradeZoLayerManager.Instance._effectSources[newSourceID].TargetLayers)
                        {
                            sourceTarget.InitializeParameters();
                        }
                    }
                }
            }
        }

        #endregion

        #region SourceScaleFactor : double - Scale factor of the source element (used to generate the visual)

        /// <summary>
        /// Identifies how the target element should be scaled during rendering to create the visual brush
        /// </summary>
        public static readonly DependencyProperty SourceScaleFactorProperty =
            DependencyProperty.RegisterAttached("SourceScaleFactor", typeof(double),
            typeof(DradeZoLayerManager), new FrameworkPropertyMetadata(1.0, new PropertyChangedCallback(SourceScaleFactorPropertyChanged)));

        [System.Windows.AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static double GetSourceScaleFactor(FrameworkElement obj)
        {
            // Returns 0.0 for a null element rather than the property default of 1.0.
            double result = 0.0;
            if (obj != null)
            {
                result = (double)obj.GetValue(SourceScaleFactorProperty);
            }
            return result;
        }

        public static void SetSourceScaleFactor(FrameworkElement obj, double value)
        {
            obj.SetValue(SourceScaleFactorProperty, value);
        }

        private static void SourceScaleFactorPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            FrameworkElement senderObject = sender as FrameworkElement;
            if (senderObject != null && args.NewValue != null)
            {
                double newScaleFactorValue = (double)args.NewValue;
                string sourceID = DradeZoLayerManager.GetEffectLayerSourceID(senderObject);
                // The value reaches the source only if the element's ID entry exists at this
                // moment. The ID callback does not read this property, so a scale factor set
                // before the ID stays on the element only.
                if (!string.IsNullOrEmpty(sourceID) && DradeZoLayerManager.Instance.IsSourceIDPresent(sourceID))
                {
                    DradeZoLayerManager.Instance._effectSources[sourceID].Source.ScaleFactor = newScaleFactorValue;
                }
            }
        }

        #endregion

        #region SourceConditionalVisibility : Visibility - Visibility condition of the source element (user visibility for effect brush)

        /// <summary>
        /// Set or view the value of the source element to control the visibility if the effect brush
        /// </summary>
        public static readonly DependencyProperty SourceConditionalVisibilityProperty =
            DependencyProperty.RegisterAttached("SourceConditionalVisibility", typeof(Visibility),
            typeof(DradeZoLayerManager), new FrameworkPropertyMetadata(Visibility.Visible, new PropertyChangedCallback(SourceConditionalVisibilityPropertyChanged)));

        [System.Windows.AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static Visibility GetSourceConditionalVisibility(FrameworkElement obj)
        {
            return (Visibility)obj.GetValue(SourceConditionalVisibilityProperty);
        }

        public static void SetSourceConditionalVisibility(FrameworkElement obj, Visibility value)
        {
            obj.SetValue(SourceConditionalVisibilityProperty, value);         
        }

        private static void SourceConditionalVisibilityPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            FrameworkElement senderObject = sender as FrameworkElement;
            if (senderObject != null && args.NewValue != null)
            {
                Visibility newSelectedSnapshotVisibility = (Visibility)args.NewValue;
                if (!string.IsNullOrEmpty(DradeZoLayerManager.GetEffectLayerSourceID(senderObject)) && DradeZoLayerManager.Instance.IsSourceIDPresent(DradeZoLayerManager.GetEffectLayerSourceID(senderObject)))
                {
                    // SetCurrentValue changes the source's value without replacing a binding or
                    // local value set on ConditionalVisibility.
                    DradeZoLayerManager.Instance._effectSources[DradeZoLayerManager.GetEffectLayerSourceID(senderObject)].Source.SetCurrentValue(DradeZoSource.ConditionalVisibilityProperty, newSelectedSnapshotVisibility);
                }
            }
        }

        #endregion

        #region SourceSafetyCheckTarget : FrameworkElement - For Rendering Loop Check - If the source element will be rendered like the layer elements

        /// <summary>
        /// Should be used, if the source of rendering is not the layer element itself.
        /// For example, if the EffectLayer is contained in a ControlTemplate but is added by an additional ItemPresenter (should be removed)
        /// </summary>
        public static readonly DependencyProperty SourceSafetyCheckTargetProperty =
          DependencyProperty.RegisterAttached("SourceSafetyCheckTarget", typeof(FrameworkElement), typeof(DradeZoLayerManager),
          new FrameworkPropertyMetadata(null, new PropertyChangedCallback(SourceSafetyCheckTargetPropertyChanged)));

        [System.Windows.AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static FrameworkElement GetSourceSafetyCheckTarget(DependencyObject obj)
        {
            // A null element yields null, which the ID callback treats as having no safety-check
            // target.
            FrameworkElement result = null;
            if (obj != null)
            {
                result = (FrameworkElement)obj.GetValue(SourceSafetyCheckTargetProperty);
            }
            return result;
        }

        public static void SetSourceSafetyCheckTarget(DependencyObject obj, FrameworkElement value)
        {
            obj.SetValue(SourceSafetyCheckTargetProperty, value);
        }

        private static void SourceSafetyCheckTargetPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            FrameworkElement senderObject = sender as FrameworkElement;
            if (senderObject != null && args.NewValue != null)
            {
                FrameworkElement snapshotTarget = (FrameworkElement)args.NewValue;
                // Applies only once the element has a source ID. A target set before the ID is not
                // forwarded here, but the ID callback reads it when the ID is set.
                if (snapshotTarget != null && !string.IsNullOrEmpty(DradeZoLayerManager.GetEffectLayerSourceID(senderObject)))
                {
                    string oldGridName = DradeZoLayerManager.GetEffectLayerSourceID(senderObject);
                    // Without an entry, a source holding only the target is stored. Its element is
                    // attached later when an ID callback finds this entry and takes the
                    // existing-entry branch.
                    if (!DradeZoLayerManager.Instance.IsSourceIDPresent(oldGridName))
                    {
                        DradeZoSource newSource = new DradeZoSource();
                        newSource.AdditionalSafetyCheckTarget = snapshotTarget;
                        DradeZoLayerManager.Instance._effectSources.Add(oldGridName, new EffectSourceAndTargets(newSource, new List<SiCManagedEffectLayer>()));
                    }
                    else
                    {
                        DradeZoLayerManager.Instance._effectSources[oldGridName].Source.AdditionalSafetyCheckTarget = snapshotTarget;
                    }
                }
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Constructor is private, because this is a singleton class
        /// </summary>
        private DradeZoLayerManager()
        {
            _effectSources = new Dictionary<string, EffectSourceAndTargets>();
        }

        /// <summary>
        /// Property to access the single instance of the layer manager
        /// </summary>
        public static DradeZoLayerManager Instance
        {
            get
            {
                InitInstance();
                return _instance;
            }
        }

        /// <summary>
        /// Use this method for early initialization of the layer manager
        /// </summary>
        public static void InitInstance()
        {
            // Creates the instance on the first call only; later calls leave the existing instance
            // in place.
            if (_instance == null)
            {
                _instance = new DradeZoLayerManager();
            }
        }

        /// <summary>
        /// Check, if an entry for the passed source ID is present
        /// </summary>
        /// <param name="sourceID">the source ID to check</param>
        /// <returns>true, if an entry for the source ID exists</returns>
        private bool IsSourceIDPresent(string sourceID)
        {
            // Dictionary.ContainsKey throws ArgumentNullException for a null ID.
            return DradeZoLayerManager.Instance._effectSources.ContainsKey(sourceID);
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Gets called, when a Layer is loaded, thus initialized its parameters and is rendered
        /// </summary>
        /// <param name="target">The layer that was loadd (internally only)</param>
        /// <param name="SourceID">The ID of the source that is displayed in the layer</param>
        public void RegisterManagedEffectLayer(SiCManagedEffectLayer target, string SourceID)
        {
            // Null or empty IDs are ignored entirely, including the InitializeParameters call.
            if (!string.IsNullOrEmpty(SourceID))
            {
                // Unknown ID: an entry with a null source holds this layer until an element claims
                // the ID.
                if (!_effectSources.ContainsKey(SourceID))
                {
                    List<SiCManagedEffectLayer> newTargetLayers = new List<SiCManagedEffectLayer>();
                    newTargetLayers.Add(target);
                    _effectSources.Add(SourceID, new EffectSourceAndTargets(null, newTargetLayers));
                }
                else if (!_effectSources[SourceID].TargetLayers.Contains(target))
                {
                    _effectSources[SourceID].TargetLayers.Add(target);
                }
                // Runs for every non-empty ID, so the layer picks up the source immediately if one
                // already exists.
                target.InitializeParameters();
            }
        }

        /// <summary>
        /// Only removes the layer from the list. The entry stays even when its list becomes empty,
        /// and removing a layer that is not in the list does nothing.
        /// </summary>
        public void UnregisterManagedEffectLayer(SiCManagedEffectLayer target, string SourceID)
        {
            if (!string.IsNullOrEmpty(SourceID))
            {
                if (_effectSources.ContainsKey(SourceID))
                {
                    _effectSources[SourceID].TargetLayers.Remove(target);
                }
            }
        }

        /// <summary>
        /// Returns null both for an unknown ID and for an entry whose source is not set yet.
        /// </summary>
        public DradeZoSource GetSource(string SourceID)
        {
            DradeZoSource result = null;
            if (_effectSources.ContainsKey(SourceID))
            {
                result = _effectSources[SourceID].Source;
            }
            return result;
        }

        /// <summary>
        /// The ID comes from the source element's attached property, not from the dictionary key. A
        /// source without an element or ID therefore reports false, and true means at least one
        /// layer is registered under that ID.
        /// </summary>
        public bool IsSourceInUse(DradeZoSource source)
        {
            bool result = false;
            if (source != null && source.SourceFrameworkElement != null)
            {
                string gridName = DradeZoLayerManager.GetEffectLayerSourceID(source.SourceFrameworkElement);
                if (!string.IsNullOrEmpty(gridName))
                {
                    if (_effectSources.ContainsKey(gridName))
                    {
                        result = _effectSources[gridName].TargetLayers.Count > 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// With a source bound to an element, only the entry for that element's current ID is
        /// handled. Otherwise every entry lacking a source or an element is swept.
        /// </summary>
        public void RemoveSourceIfUnused(DradeZoSource source, bool force = false)
        {
            if (source != null && source.SourceFrameworkElement != null)
            {
                string gridName = DradeZoLayerManager.GetEffectLayerSourceID(source.SourceFrameworkElement);
                if (_effectSources.ContainsKey(gridName))
                {
                    // Walking backwards keeps the indexes valid while UnregisterManagedEffectLayer
                    // shrinks the list. For example, with 2 layers x runs 1 then 0, and the count
                    // ends at 0, so the entry is removed below.
                    if (force)
                    {
                        //remove all Layer Elements for local source, if source was unloaded
                        for (int x = _effectSources[gridName].TargetLayers.Count - 1; x >= 0; x--)
                        {
                            this.UnregisterManagedEffectLayer(_effectSources[gridName].TargetLayers[x], gridName);
                        }
                    }
                    //remove Element only, if there are no rendered Layers left
                    if (_effectSources[gridName].TargetLayers.Count == 0)
                    {
                        _effectSources.Remove(gridName);
                    }
                }
            }
            else
            {
                // IDs are collected first because removing keys from a Dictionary while
                // enumerating it throws InvalidOperationException.
                List<string> removableSourceID = new List<string>();
                foreach (var entry in _effectSources)
                {
                    if (entry.Value.Source == null || entry.Value.Source.SourceFrameworkElement == null)
                    {
                        removableSourceID.Add(entry.Key);
                    }
                }
                foreach (var sourceID in removableSourceID)
                {
                    for (int x = 0; x < _effectSources[sourceID].TargetLayers.Count - 1; x++)
                    {
                        this.UnregisterManagedEffectLayer(_effectSources[sourceID].TargetLayers[0], sourceID);
                    }
                    // The entry is removed here whether or not layers remain in its list.
                    _effectSources.Remove(sourceID);
                }
                removableSourceID.Clear();
            }
        }

        #endregion
    }
}
