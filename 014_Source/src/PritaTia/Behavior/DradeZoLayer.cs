/*
 * Paints, for each source in Sources, a rectangle filled with a BitmapCacheBrush copy of that
 * source's element, shifted by the on-screen offset between the element and this layer and clipped
 * to a rounded rectangle of the layer's arranged size. A dictionary holds one SourceInfo record
 * per source with its brush, its translation and flags that record which handlers are hooked, so
 * each Activate/Deactivate pair can be called repeatedly without double registration. Collection
 * changes, Loaded/Unloaded, visibility changes and tooltip open/close route through ChangeSource
 * and the Add/RemoveSourceInfo helpers. LayoutUpdated and window LocationChanged only set
 * _refreshNeeded; the CompositionTarget.Rendering handler then recomputes every translation once
 * per frame, and each translation change triggers a new arrange and render.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace PritaTia.Behavior
{
	public class DradeZoLayer : Shape
	{
		#region Privates


		/// <summary>
		/// Per-source state; the three flags mirror which handlers are currently registered, so
		/// deactivation unhooks only what was hooked.
		/// </summary>
		private class SourceInfo
		{
			public SourceInfo()
			{
				Translation = new TranslateTransform();
			}

			/// <summary>
			/// Offset from this layer to the source element, updated per frame in
			/// HandleCompositionTargetRendering and pushed in OnRender.
			/// </summary>
			public TranslateTransform Translation { get; set; }

			/// <summary>
			/// True while Translation.Changed is hooked; DeactivateSourceInfoEvents does nothing at
			/// all while this is false.
			/// </summary>
			public bool IsSourceInfoEventHandlerActive { get; set; }

			/// <summary>
			/// True while the source window's LocationChanged is hooked; only set for sources that
			/// live in another window than this layer.
			/// </summary>
			public bool IsWindowLocationChangedActive { get; set; }

			public bool IsEffectSourceEventHandlerActive { get; set; }

			/// <summary>
			/// BitmapCacheBrush of the source element; set to null while the layer is hidden
			/// outside a tooltip, which leaves the drawn rectangle unfilled.
			/// </summary>
			public Brush BgBrush { get; set; }

		}

		#endregion

		#region Member-variables, Fields

		/// <summary>
		/// Keyed by source reference; OnRender and the per-frame update skip any source without an
		/// entry here.
		/// </summary>
		private Dictionary<DradeZoSource, SourceInfo> _sourceInfos;

		/// <summary>
		/// Rebuilt in ArrangeOverride; always ends with origin 0,0 and the arranged size, and
		/// serves as both DefiningGeometry and render clip.
		/// </summary>
		private Rect _boundsRect;
		private bool _ownEventsActive;
		private bool _toolTipEventsActive;
		private bool _windowEventsActive;

		/// <summary>
		/// Gates all drawing in OnRender; set by visibility, tooltip and ChangeSource logic.
		/// </summary>
		private bool _thisEffectEnabled;

		/// <summary>
		/// First ToolTip ancestor, found lazily by IsInToolTip or PerformSafetyCheck; once set,
		/// HandleIsVisibleChanged ignores visibility and the tooltip events decide.
		/// </summary>
		private ToolTip _parentTooltip;

		/// <summary>
		/// Set by many handlers and consumed by HandleCompositionTargetRendering, which recomputes
		/// translations only when it is true.
		/// </summary>
		private bool _refreshNeeded;

		/// <summary>
		/// When true, loading, visibility handling, event activation and rendering do nothing; this
		/// class only reads it.
		/// </summary>
		protected bool _isEffectCompletelyDisabled;

		#endregion

		#region Dependencyproperties

		/// <summary>
		/// Default is null, but the constructor sets an empty collection; the change callback moves
		/// CollectionChanged and per-source registrations from old to new collection.
		/// </summary>
		public static readonly DependencyProperty SourcesProperty = DependencyProperty.Register("Sources", typeof(ObservableCollection<DradeZoSource>), typeof(DradeZoLayer), new FrameworkPropertyMetadata(null, SourcesPropertyChanged));

		public static readonly DependencyProperty RadiusXProperty = DependencyProperty.Register("RadiusX", typeof(double), typeof(DradeZoLayer), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
		public static readonly DependencyProperty RadiusYProperty = DependencyProperty.Register("RadiusY", typeof(double), typeof(DradeZoLayer), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

		/// <summary>
		/// Acts as a trigger: the coerce callback schedules a refresh and always stores false.
		/// </summary>
		public static readonly DependencyProperty ForceRefreshProperty = DependencyProperty.Register("ForceRefresh", typeof(bool), typeof(DradeZoLayer), new FrameworkPropertyMetadata(false, null, ForceRefreshCoerceValue));

		/// <summary>
		/// When true, OnRender draws sources regardless of their ConditionalVisibility and tooltip
		/// state.
		/// </summary>
		public static readonly DependencyProperty IsAlwaysVisibleProperty = DependencyProperty.Register("IsAlwaysVisible", typeof(bool), typeof(DradeZoLayer), new FrameworkPropertyMetadata(false));
		

		#endregion

		#region Properties

		[Browsable(true), Category("Evvovik"), Description("Liste der Quellen für dieses EffectLayer")]
		public ObservableCollection<DradeZoSource> Sources
		{
			get { return (ObservableCollection<DradeZoSource>)GetValue(SourcesProperty); }
			set { SetValue(SourcesProperty, value); }
		}

		private static void SourcesPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			// Each old source is torn down via ChangeSource(item, null) and each new one set up
			// via ChangeSource(null, item); the variable holding the new collection reuses the
			// name oldList.
			DradeZoLayer sicel = sender as DradeZoLayer;
			if (sicel != null)
			{
				if (args.OldValue != null)
				{
					ObservableCollection<DradeZoSource> oldList = (ObservableCollection<DradeZoSource>)args.OldValue;
					oldList.CollectionChanged -= sicel.SourcesCollectionChanged;
					foreach (DradeZoSource item in oldList)
					{
						sicel.ChangeSource(item, null);
					}
				}

				if (args.NewValue != null)
				{
					ObservableCollection<DradeZoSource> oldList = (ObservableCollection<DradeZoSource>)args.NewValue;
					oldList.CollectionChanged += sicel.SourcesCollectionChanged;
					foreach (DradeZoSource item in oldList)
					{
						sicel.ChangeSource(null, item);
					}
				}
			}
		}

		[Browsable(true), Category("Evvovik"), Description("Gibt analog zu RadiusX bei Rectangle den Radius der Rundungen an den Ecken an.")]
		public double RadiusX
		{
			get { return (double)GetValue(RadiusXProperty); }
			set { SetValue(RadiusXProperty, value); }
		}

		[Browsable(true), Category("Evvovik"), Description("Gibt analog zu RadiusY bei Rectangle den Radius der Rundungen an den Ecken an.")]
		public double RadiusY
		{
			get { return (double)GetValue(RadiusYProperty); }
			set { SetValue(RadiusYProperty, value); }
		}

		[Browsable(true), Category("Evvovik"), Description("Wenn diese Property auf <c>true</c> gesetzt wird, wird die Position des Hintergrunds neu berechnet und neu gerendert.")]
		public bool ForceRefresh
		{
			get { return (bool)GetValue(ForceRefreshProperty); }
			set { SetValue(ForceRefreshProperty, value); }
		}

		private static object ForceRefreshCoerceValue(DependencyObject sender, object baseValue)
		{
			DradeZoLayer sicel = sender as DradeZoLayer;
			// Because the stored value is coerced back to false, every later assignment of true
			// runs this again and forces another refresh.
			if ((bool)baseValue && sicel != null)
			{
				sicel._refreshNeeded = true;
				sicel.InvalidateVisual();
			}
			return false;
		}

		[Browsable(true), Category("Evvovik"), Description("Gibt an, ob die Property Conditionalvisibility ignoriert werden soll oder nicht.")]
		public bool IsAlwaysVisible
		{
			get { return (bool)GetValue(IsAlwaysVisibleProperty); }
			set { SetValue(IsAlwaysVisibleProperty, value); }
		}

		#endregion

		#region PseudoConstructor

		public DradeZoLayer()
		{
			// Created before SetCurrentValue below, since that raises SourcesPropertyChanged,
			// which reaches AddSourceInfo only through this dictionary.
			_sourceInfos = new Dictionary<DradeZoSource, SourceInfo>();
			this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(HandleIsVisibleChanged);
			this.Loaded += HandleDradeZoLayerLoaded;
			this.Unloaded += HandleDradeZoLayerUnloaded;

			// SetCurrentValue changes the value without replacing its value source, so a binding
			// on Sources stays intact; the callback hooks the new empty collection.
			this.SetCurrentValue(SourcesProperty, new ObservableCollection<DradeZoSource>());
		}

		#endregion

		#region Overrides

		protected override System.Windows.Media.Geometry DefiningGeometry
		{
			get
			{
				// OnRender is overridden without calling the base, so Fill and Stroke are never
				// painted from this geometry.
				return new RectangleGeometry(_boundsRect, RadiusX, RadiusY);
			}
		}

		/// <summary>
		/// Desired size comes only from explicit Width/Height, clamped to the constraint; unset
		/// (NaN) gives 0. Example: Width 200 with constraint 150 yields 150, Height unset yields 0.
		/// </summary>
		protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
		{
			Size size = new Size(0.0, 0.0);
			if (!double.IsNaN(Width))
			{
				size.Width = Math.Min(Width, constraint.Width);
			}
			if (!double.IsNaN(Height))
			{
				size.Height = Math.Min(Height, constraint.Height);
			}
			return size;
		}

		/// <summary>
		/// Refreshes each source's Bounds from its element's descendant bounds, then sets
		/// _boundsRect to the arranged size at the origin, with negative sizes clamped to 0.
		/// </summary>
		protected override System.Windows.Size ArrangeOverride(System.Windows.Size finalSize)
		{
			if (Sources != null)
			{
				//Pro Source die Größe des gesamten Effektbildes berechnen
				_boundsRect = Rect.Empty;
				foreach (DradeZoSource item in Sources)
				{
					if (item != null && item.SourceFrameworkElement != null)
					{
						// Bounds width and height size the rectangle drawn for this source in
						// OnRender.
						item.Bounds = VisualTreeHelper.GetDescendantBounds(item.SourceFrameworkElement);

						//wenn es leer ist -> einfach kein effekt
						if (item.Bounds == Rect.Empty)
						{
							// An element with no drawn content gets a zero-size rect, so the
							// rectangle drawn for it is empty rather than infinite.
							item.Bounds = new Rect(0, 0, 0, 0);
						}

						_boundsRect.Union(item.Bounds);
					}
				}

				// Setting X, Y, Width or Height on Rect.Empty throws, so it must be replaced
				// before the assignments below.
				if (Rect.Empty == _boundsRect)
					_boundsRect = new Rect(0, 0, 0, 0);

				_boundsRect.X = 0;
				_boundsRect.Y = 0;
				_boundsRect.Width = Math.Max(0, finalSize.Width);
				_boundsRect.Height = Math.Max(0, finalSize.Height);
			}
			else
			{
				// With no Sources, only the size is updated and the previous X and Y are kept.
				_boundsRect.Width = Math.Max(0, finalSize.Width);
				_boundsRect.Height = Math.Max(0, finalSize.Height);
			}

			return finalSize;
		}

		protected override void OnRender(DrawingContext drawingContext)
		{
			if (!_isEffectCompletelyDisabled)
			{
				// Drawing runs only while enabled; the clip limits every source's copy to the
				// layer's rounded rectangle.
				if (_thisEffectEnabled && Sources != null)
				{
					//auf gesamtes Effektbild einschränken
					drawingContext.PushClip(new RectangleGeometry(_boundsRect, RadiusX, RadiusY));

					//für jeden hinzugefügten Effekt
					foreach (DradeZoSource item in Sources)
					{
						if (item != null && item.SourceFrameworkElement != null && _sourceInfos.ContainsKey(item))
						{
							// A source is drawn if its ConditionalVisibility is
							// ActiveIfParentToolTipIsOpen, IsAlwaysVisible is set or the layer
							// sits in a tooltip, and only while its element is Visible.
							if ((item.ConditionalVisibility == ConditionalVisibility.ActiveIfParentToolTipIsOpen
								|| IsAlwaysVisible 
								|| _parentTooltip != null)
									   && item.SourceFrameworkElement.Visibility == Visibility.Visible)
							{

								// Inverse is null for a non-invertible transform, so the is-check
								// skips the push; the same check before the last Pop keeps pushes
								// and pops balanced.
								if (item.SourceFrameworkElement != null && item.SourceFrameworkElement.RenderTransform.Inverse is Transform)
									drawingContext.PushTransform(item.SourceFrameworkElement.RenderTransform.Inverse as Transform);
								//nur die Fläche des Effekts/Zielelements zur übergebenen Transformationsmatrix skalieren
								drawingContext.PushTransform(_sourceInfos[item].Translation);
								// Later pushes apply first: a point (100,50) with ScaleFactor 2
								// becomes (200,100), then translation (40,10) gives (240,110),
								// then the inverse render transform applies.
								drawingContext.PushTransform(new ScaleTransform(item.ScaleFactor, item.ScaleFactor));
								//Rechteck an gewünschter Stelle mit Kopie des Zielelements bemalen
								drawingContext.DrawRectangle(_sourceInfos[item].BgBrush, null, new Rect(0, 0, item.Bounds.Width, item.Bounds.Height));
								drawingContext.Pop();
								drawingContext.Pop();
								if (item.SourceFrameworkElement != null && item.SourceFrameworkElement.RenderTransform.Inverse is Transform)
									drawingContext.Pop();
							}

						}
					}

					//Kontext entclippen
					drawingContext.Pop();
				}
			}
		}
		#endregion

		#region Eventhandlers
		//egal in welchem zustand das layer ist (invisible, tooltip closed), wenn der gesamte Baum geladen wird, Events aktualisieren
		private void HandleDradeZoLayerLoaded(object sender, RoutedEventArgs e)
		{
			// Removing before adding the CollectionChanged handler keeps it registered exactly
			// once across repeated Loaded events.
			if (!_isEffectCompletelyDisabled)
			{
				if (Sources != null)
				{
					Sources.CollectionChanged -= SourcesCollectionChanged;
					Sources.CollectionChanged += SourcesCollectionChanged;
					foreach (DradeZoSource item in Sources)
					{
						// AddSourceInfo ignores sources that already have an entry, so this
						// rebuilds only entries dropped by Unloaded.
						AddSourceInfo(item);
					}

				}


				//wenn das Layer in einem Tooltip ist, events aktivieren
				if (IsInToolTip())
				{
					// In a tooltip, open/close events drive the effect; it is enabled now only if
					// the tooltip is already open and there is at least one source.
					ActivateToolTipEvents();
					if (_parentTooltip.IsOpen && Sources != null && Sources.Count > 0)
					{
						_thisEffectEnabled = true;
						_refreshNeeded = true;
						InvalidateVisual();
					}
				}


				if (IsVisible)
				{
					ActivateEvents();
					if (Sources != null)
					{
						_thisEffectEnabled = true;
						_refreshNeeded = true;
						InvalidateVisual();
					}
				}
			}
		}

		private void HandleDradeZoLayerUnloaded(object sender, RoutedEventArgs e)
		{
			// Unhooks every handler and drops every SourceInfo, so the layer holds no
			// registrations while unloaded; Loaded rebuilds them.
			DeactivateEvents();
			DeactivateWindowEvents();
			DeactivateToolTipEvents();
			
			foreach (DradeZoSource item in Sources)
			{
				RemoveSourceInfo(item);
			}
			Sources.CollectionChanged -= SourcesCollectionChanged;
		}

		private void HandleIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (!_isEffectCompletelyDisabled)
			{
				// Inside a tooltip, visibility is left to the tooltip Opened/Closed handlers.
				if (_parentTooltip == null)
				{
					if (IsVisible)
					{
						_thisEffectEnabled = true;
						ActivateEvents();
						if (Sources != null)
						{
							foreach (var sourceInfo in _sourceInfos)
							{
								// Brushes cleared on hide are recreated here for every entry
								// before the refresh.
								sourceInfo.Value.BgBrush = new BitmapCacheBrush(sourceInfo.Key.SourceFrameworkElement);
							}
							_refreshNeeded = true;
							InvalidateVisual();
						}
					}
					else
					{
						_thisEffectEnabled = false;
						DeactivateEvents();
						if (Sources != null)
						{
							foreach (var bgbrush in _sourceInfos.Values)
							{
								// Dropping the brushes releases the bitmap copies while hidden;
								// OnRender skips drawing anyway because the effect is disabled.
								bgbrush.BgBrush = null;
							}
						}
						InvalidateVisual();
					}

				}
			}
		}

		private void HandleLayoutUpdated(object sender, EventArgs e)
		{
				// Only flags the refresh; the actual recomputation waits for the next rendering
				// frame, so several layout passes cost one update.
				_refreshNeeded = true;
		}

		private void HandleWindowLocationChanged(object sender, EventArgs e)
		{
			_refreshNeeded = true;
		}

		/// <summary>
		/// Runs once per frame while ActivateEvents has it hooked, and does work only when a
		/// refresh was requested.
		/// </summary>
		private void HandleCompositionTargetRendering(object sender, EventArgs e)
		{
			if (_refreshNeeded && Sources != null)
			{
				foreach (DradeZoSource item in Sources)
				{
					if (item != null && _sourceInfos.ContainsKey(item))
					{
						TranslateTransform ttf = GetCurrentRelativePosition(item.SourceFrameworkElement);
						// Divides the screen-space offset by SystemDpiFactors per axis; with a
						// factor of 1.5, a 150-unit offset gives 100. Setting X and Y raises
						// Translation.Changed, which triggers arrange and render.
						_sourceInfos[item].Translation.X = ttf.X / DradeZosHelper.SystemDpiFactors.X;
						_sourceInfos[item].Translation.Y = ttf.Y / DradeZosHelper.SystemDpiFactors.Y;
					}
				}
				_refreshNeeded = false;
			}
		}

		private void HandleEffectSourceChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// A new element or safety-check target needs the full teardown and setup, so the
			// source is passed as both old and new, which reruns the safety check.
			if (e.Property == DradeZoSource.AdditionalSafetyCheckTargetProperty ||
				e.Property == DradeZoSource.SourceFrameworkElementProperty)
			{
				ChangeSource(sender as DradeZoSource, sender as DradeZoSource);
			}
			else if (e.Property == DradeZoSource.ConditionalVisibilityProperty)
				InvalidateVisual();
			else if (e.Property == DradeZoSource.BoundsProperty && !_isEffectCompletelyDisabled)
			{
				_refreshNeeded = true;
				InvalidateVisual();
			}
		}

		private void HandleSourceFrameworkElementLoaded(object sender, RoutedEventArgs e)
		{
			FrameworkElement fe = sender as FrameworkElement;
			if (fe != null)
			{
				// One-shot handler: it unhooks itself, then repeats ChangeSource now that the
				// element is loaded; with no matching source it passes null and only a refresh
				// follows.
				fe.Loaded -= HandleSourceFrameworkElementLoaded;
				DradeZoSource source = FindDradeZoSourceForSourceFrameworkElement(fe);
				ChangeSource(null, source);
			}
		}
		#endregion

		#region CollectionChanged Handler

		private void SourcesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Each added source goes through ChangeSource; Replace and Move only trigger the
			// refresh at the end.
			if (e.Action == NotifyCollectionChangedAction.Add)
			{
				foreach (DradeZoSource item in e.NewItems)
				{
					ChangeSource(null, item);
				}
			}
			else if (e.Action == NotifyCollectionChangedAction.Remove)
			{
				foreach (DradeZoSource oldItem in e.OldItems)
				{
					if (oldItem != null && _sourceInfos.ContainsKey(oldItem))
					{
						RemoveSourceInfo(oldItem);
					}
					ChangeSource(oldItem, null);
				}
			}
			else if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				// Reset gives no OldItems, so the registrations of the cleared sources could not
				// be undone; clearing is refused.
				throw new InvalidOperationException("The Sources-Collection of DradeZoLayer should not be cleared because of the resulting memory leaks through EventHandlers!");
			}
			_refreshNeeded = true;
			InvalidateVisual();
		}

		#endregion

		#region Own Eventhandling
		private void HandleTransformChanged(object sender, EventArgs e)
		{
			// Hooked to each source's Translation.Changed, so a moved offset also reruns
			// ArrangeOverride and refreshes Bounds.
			InvalidateArrange();
			InvalidateVisual();
		}
		#endregion

		#region ToolTipEventHandling

		//Tooltip opened: Refresh needed bzw. Effect aktivieren und Bild neu erstellen
		private void HandleParentTooltipOpened(object sender, RoutedEventArgs e)
		{
			_thisEffectEnabled = true;
			_refreshNeeded = true;
			InvalidateVisual();
		}

		//Tooltip closed: Effect deaktivieren
		private void HandleParentTooltipClosed(object sender, RoutedEventArgs e)
		{
			_thisEffectEnabled = false;
			// Only disables drawing; the next Opened sets _refreshNeeded so positions are
			// recomputed before drawing again.
			InvalidateVisual();
		}

		#endregion

		#region Helper

		//fügt SourceInfo hinzu, wenn noch nicht vorhanden. holt u.a. noch den BitmapCacheBrush für das Element.
		private void AddSourceInfo(DradeZoSource es)
		{
			// A duplicate or null source is ignored, keeping exactly one entry and one handler set
			// per source.
			if (es != null && !_sourceInfos.ContainsKey(es))
			{
				_sourceInfos.Add(es, new SourceInfo());
				_sourceInfos[es].BgBrush = new BitmapCacheBrush(es.SourceFrameworkElement);
				ActivateSourceInfoEvents(es);
			}
		}

		//entfernt SourceInfo mit allen Eventregistrierungen.
		private void RemoveSourceInfo(DradeZoSource es)
		{
			if (es != null)
			{
				// Handlers are removed before the entry, because DeactivateSourceInfoEvents reads
				// the entry's flags and does nothing once it is gone.
				DeactivateSourceInfoEvents(es);
				if (_sourceInfos.ContainsKey(es))
				{
					_sourceInfos.Remove(es);
				}
			}
		}

		//ersetzt eine Effektquelle durch eine andere
		private void ChangeSource(DradeZoSource oldVal, DradeZoSource newVal)
		{
			if (oldVal != null)
			{
				if (oldVal.SourceFrameworkElement != null)
				{
					oldVal.SourceFrameworkElement.Loaded -= HandleSourceFrameworkElementLoaded;
				}
				oldVal.CleanUp(false);
				if (_sourceInfos.ContainsKey(oldVal))
				{
					RemoveSourceInfo(oldVal);
				}

			}
			if (newVal != null)
			{
				if (!_sourceInfos.ContainsKey(newVal))
				{
					// The entry must exist before the safety check, because a failed check removes
					// it again.
					AddSourceInfo(newVal);
				}
				if (newVal.SourceFrameworkElement != null)
				{
					if (newVal.SourceFrameworkElement.IsLoaded)
					{
						//liegt das Layer innerhalb der Quelle, wird die Quelle wieder entfernt
						if (!PerformSafetyCheck(newVal.SourceFrameworkElement, newVal.AdditionalSafetyCheckTarget))
						{
							// The OR means a source that is not Visible never disables an effect
							// already enabled by another source.
							_thisEffectEnabled = (newVal.SourceFrameworkElement.Visibility == Visibility.Visible) || _thisEffectEnabled;
						}
						else
						{
							if (_sourceInfos.ContainsKey(newVal))
							{
								RemoveSourceInfo(newVal);
							}
						}
					}
					else
					{
						// Not yet loaded: setup is repeated from
						// HandleSourceFrameworkElementLoaded once it is.
						newVal.SourceFrameworkElement.Loaded += HandleSourceFrameworkElementLoaded;
					}
				}
			}
			else
			{
				_refreshNeeded = true;
				InvalidateVisual();
			}
		}

		//registriert alle Eventhandler
		private void ActivateEvents()
		{
			// _ownEventsActive guards against repeated registration; tooltip events stay inactive
			// until _parentTooltip is found.
			if (!_ownEventsActive && !_isEffectCompletelyDisabled)
			{
				ActivateToolTipEvents();

				if (Sources != null)
				{
					foreach (DradeZoSource item in Sources)
					{
						if (item != null)
						{
							ActivateSourceInfoEvents(item);
						}
					}
				}

				LayoutUpdated += HandleLayoutUpdated;

				// The own window's LocationChanged matters only when some source lives in another
				// window, since only then does moving one window change the screen offset.
				if (IsUsingDifferentWindows())
				{
					if (!_windowEventsActive)
					{
						ActivateWindowEvents();
					}
				}

				CompositionTarget.Rendering += HandleCompositionTargetRendering;

				_ownEventsActive = true;
			}
		}

		//Registrierung aller Eventhandler aufheben und _ownEventsActive = false setzen,
		//um erneute Registrierung zu erlauben, ohne dass irgendwelche Events doppelt registriert bleiben.
		private void DeactivateEvents()
		{
			if (_ownEventsActive)
			{
				DeactivateToolTipEvents();

				if (Sources != null)
				{
					foreach (DradeZoSource item in Sources)
					{
						if (item != null)
						{
							DeactivateSourceInfoEvents(item);
						}
					}
				}

				LayoutUpdated -= HandleLayoutUpdated;

				if (_windowEventsActive)
				{
					DeactivateWindowEvents();
				}

			}

			// Rendering is unhooked even when the flag was false, and removing an unhooked handler
			// has no effect.
			CompositionTarget.Rendering -= HandleCompositionTargetRendering;	

			_ownEventsActive = false;
		}

		//registriert die Eventhandler zu einer Quelle
		private void ActivateSourceInfoEvents(DradeZoSource forSource)
		{
			// Needs an existing entry, so AddSourceInfo must run first; the flags make repeated
			// calls harmless.
			if (forSource != null && _sourceInfos != null && _sourceInfos.ContainsKey(forSource))
			{
				if (!_sourceInfos[forSource].IsSourceInfoEventHandlerActive)
				{
					_sourceInfos[forSource].Translation.Changed += HandleTransformChanged;
					_sourceInfos[forSource].IsSourceInfoEventHandlerActive = true;

					if (!_sourceInfos[forSource].IsEffectSourceEventHandlerActive)
					{
						forSource.Changed += HandleEffectSourceChanged;
						_sourceInfos[forSource].IsEffectSourceEventHandlerActive = true;
					}


					// For a source in another window, both windows' LocationChanged are hooked,
					// because moving either changes the screen offset between source and layer.
					if (IsInDifferentWindows(this, forSource.SourceFrameworkElement) && Window.GetWindow(forSource.SourceFrameworkElement) != null)
					{
						if (!_windowEventsActive)
							ActivateWindowEvents();

						((Window)Window.GetWindow(forSource.SourceFrameworkElement)).LocationChanged += HandleWindowLocationChanged;
						_sourceInfos[forSource].IsWindowLocationChangedActive = true;
					}
				}
			}

		}

		//hebt Registrierung der Eventhandler zu Quellen wieder auf.
		private void DeactivateSourceInfoEvents(DradeZoSource forSource)
		{
			if (forSource != null && _sourceInfos != null && _sourceInfos.ContainsKey(forSource) && _sourceInfos[forSource].IsSourceInfoEventHandlerActive)
			{
				_sourceInfos[forSource].Translation.Changed -= HandleTransformChanged;
				_sourceInfos[forSource].IsSourceInfoEventHandlerActive = false;

				if (_sourceInfos[forSource].IsEffectSourceEventHandlerActive)
				{
					forSource.Changed -= HandleEffectSourceChanged;
					_sourceInfos[forSource].IsEffectSourceEventHandlerActive = false;
				}

				// The source's window is looked up again here, so it is the element's current
				// window that gets unhooked.
				if (forSource.SourceFrameworkElement != null && _sourceInfos[forSource].IsWindowLocationChangedActive)
				{
					((Window)Window.GetWindow(forSource.SourceFrameworkElement)).LocationChanged -= HandleWindowLocationChanged;
					_sourceInfos[forSource].IsWindowLocationChangedActive = false;
				}
			}
		}

		private void ActivateToolTipEvents()
		{
			// No-op until a tooltip ancestor has been found.
			if (_parentTooltip != null && !_toolTipEventsActive)
			{
				_parentTooltip.Opened += HandleParentTooltipOpened;
				_parentTooltip.Closed += HandleParentTooltipClosed;
				_toolTipEventsActive = true;
			}
		}

		private void DeactivateToolTipEvents()
		{
			if (_parentTooltip != null && _toolTipEventsActive)
			{
				_parentTooltip.Opened -= HandleParentTooltipOpened;
				_parentTooltip.Closed -= HandleParentTooltipClosed;
			}
			// The flag is reset even when nothing was hooked, so a later ActivateToolTipEvents can
			// register afresh.
			_toolTipEventsActive = false;
		}

		//Alle Events, die für die Überwachung der Position des eigenen Fensters nötig sind.
		private void ActivateWindowEvents()
		{
			Window oWindow = Window.GetWindow(this);

			// A layer not hosted in a Window registers nothing and the flag stays false.
			if (!_windowEventsActive && oWindow != null)
			{
				oWindow.LocationChanged += HandleWindowLocationChanged;
				_windowEventsActive = true;
			}
		}

		private void DeactivateWindowEvents()
		{
			Window oWindow = Window.GetWindow(this);
			if (_windowEventsActive && oWindow != null)
			{
				oWindow.LocationChanged -= HandleWindowLocationChanged;
				_windowEventsActive = false;
			}
		}

		//die aktuelle verschiebung vom layer zum angegebenen framework element ermitteln.
		private TranslateTransform GetCurrentRelativePosition(FrameworkElement relativeTo)
		{
			// PointToScreen throws for visuals not connected to a PresentationSource, so an
			// unconnected, non-Visible or hidden case returns a zero offset.
			TranslateTransform offset = new TranslateTransform();
			if (relativeTo != null && relativeTo.Visibility == Visibility.Visible && PresentationSource.FromVisual(relativeTo) != null && PresentationSource.FromVisual(this) != null)
			{
				if (IsVisible || (_parentTooltip != null && _parentTooltip.IsOpen))
				{
					// Screen position difference; example: source at (300,200), layer at (250,180)
					// gives (50,20).
					var relativePosition = relativeTo.PointToScreen(new Point(0, 0)) - this.PointToScreen(new Point(0, 0));
					offset.X = relativePosition.X;
					offset.Y = relativePosition.Y;
				}
			}
			return offset;
		}

		//Sucht im visuellen Baum oberhalb des Layers nach einem Tooltip oder nach der Quelle bzw. dem AdditionalSafetyCheckTarget.
		//Liefert true, wenn das Layer innerhalb der Quelle bzw. des AdditionalSafetyCheckTarget liegt.
		private bool PerformSafetyCheck(FrameworkElement SourceFE, FrameworkElement addnlSafetyCheckFE)
		{
			bool canBeRendered = false;
			FrameworkElement parent = null;

			// Walks up through FrameworkElement parents only; a non-FrameworkElement parent ends
			// the walk. Reaching a ToolTip records it and stops with false.
			if (SourceFE != null || addnlSafetyCheckFE != null)
			{
				parent = VisualTreeHelper.GetParent(this) as FrameworkElement;

				while (parent != null && !canBeRendered)
				{
					if (parent is ToolTip)
					{
						_parentTooltip = parent as ToolTip;
						break;
					}
					if (parent == SourceFE || parent == addnlSafetyCheckFE)
					{
						canBeRendered = true;
						break;
					}
					parent = VisualTreeHelper.GetParent(parent) as FrameworkElement;
				}
			}

			return canBeRendered;
		}

		//Schnelltest ob das Effektlayer in einem Tooltip ist.
		private bool IsInToolTip()
		{
			// Uses the cached tooltip when known; otherwise walks the visual parents and caches
			// the first ToolTip found.
			bool bIsInToolTip = _parentTooltip != null;

			if (!bIsInToolTip)
			{
				FrameworkElement parent = VisualTreeHelper.GetParent(this) as FrameworkElement;
				while (parent != null && !bIsInToolTip)
				{
					if (parent is ToolTip)
					{
						_parentTooltip = parent as ToolTip;
						bIsInToolTip = true;
						break;
					}
					parent = VisualTreeHelper.GetParent(parent) as FrameworkElement;
				}

			}

			return bIsInToolTip;
		}

		//testet jedes Sources-Element, ob es ein Element in einem anderen Fenster als das Fenster, in dem sich EffectLayer befindet ist
		private bool IsUsingDifferentWindows()
		{
			// Stops at the first source whose element is in another window than this layer.
			bool bIsUsingDiffWin = false;
			if (Sources != null)
			{
				foreach (var item in Sources)
				{
					if (item != null)
					{
						bIsUsingDiffWin = IsInDifferentWindows(this, item.SourceFrameworkElement);
						if (bIsUsingDiffWin)
							break;
					}
				}
			}
			return bIsUsingDiffWin;
		}

		//testet, ob 2 Visuals in unterschiedlichen Fenstern sind
		private bool IsInDifferentWindows(Visual first, Visual second)
		{
			bool bisindifferentWindows = false;

			// Null visuals count as the same window; two elements outside any Window both give
			// null and also count as the same.
			if (first != null && second != null)
			{
				bisindifferentWindows = Window.GetWindow(first) != Window.GetWindow(second);
			}

			return bisindifferentWindows;
		}

		private DradeZoSource FindDradeZoSourceForSourceFrameworkElement(FrameworkElement SourceFE)
		{
			// Matches by element reference and returns the first source that uses the element, or
			// null when none does.
			DradeZoSource foundSource = null;

			if (Sources != null)
			{
				foreach (DradeZoSource item in Sources)
				{
					if (item != null && item.SourceFrameworkElement == SourceFE)
					{
						foundSource = item;
						break;
					}
				}
			}
			return foundSource;
		}

		#endregion Helper


	}
}
