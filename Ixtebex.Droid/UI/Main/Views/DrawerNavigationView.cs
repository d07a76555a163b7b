/*
 * Builds the content of a navigation drawer. It shows the devices of a side-menu page model, taken
 * from the IoC container, in a RecyclerView whose rows expand to reveal sleep and shutdown-timer
 * controls. Row creation wires option clicks to page-model commands. Row binding replaces each
 * holder's MVVM Light bindings so that a recycled row follows its new DeviceDto. Attaching to the
 * window hooks the close button, registers the view as listener on the parent DrawerLayout so
 * opening and closing call OnAppear and OnDisappear, and binds a progress bar to IsBusy; detaching
 * undoes each of these. Rows animate the height of their content area, using heights measured once
 * and shared by all rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Android.Animation;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content.Res;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using MideTra.Android.Core.Views;

using Ixtebex.Application.Models.DTO;
using Ixtebex.Application.Models.Enums;
using Ixtebex.Client.Configuration;
using Ixtebex.Client.ViewModels;
using Ixtebex.Droid.Helpers;
using Ixtebex.Droid.Helpers.MvvmLightAndroidSupport;

using GalaSoft.MvvmLight.Helpers;

namespace Ixtebex.Droid.UI.Main.Views
{
    /// <summary>
    /// Registers the type under this Java name so layout XML can declare the view by that name.
    /// </summary>
    [Register("ixtebex.droid.ui.main.views.DrawerNavigationView")]
    public class DrawerNavigationView : NavigationView, global::Android.Support.V4.Widget.DrawerLayout.IDrawerListener
    {
        /// <summary>
        /// Assigned by LoadPageModel and left null when the container lookup throws; the drawer
        /// callbacks and OnAttachedToWindow check for null before use.
        /// </summary>
        private SideMenuPageModel PageModel { get; set; }

        /// <summary>
        /// Holds the bindings created in OnAttachedToWindow; DetachBindings detaches and empties it
        /// on detach, so the next attach starts with an empty list.
        /// </summary>
        protected readonly List<GalaSoft.MvvmLight.Helpers.Binding> Bindings = new List<GalaSoft.MvvmLight.Helpers.Binding>();

        private ImageButton closeDrawerButton;
        private RecyclerView devicesRecyclerView;

        /// <summary>
        /// Null when PageModel is null. The row click handlers and switch handlers turn positions
        /// back into DeviceDto items through it.
        /// </summary>
        private ObservableRecyclerAdapter<DeviceDto, DevicesCellViewHolder> devicesRecyclerAdapter;

        /// <summary>
        /// Read from Parent on every access, so it is null unless the view is a direct child of a
        /// DrawerLayout, and the calls made through it then do nothing.
        /// </summary>
        private global::Android.Support.V4.Widget.DrawerLayout Drawer
        {
            get
            {
                return Parent as global::Android.Support.V4.Widget.DrawerLayout;
            }
        }

        /// <summary>
        /// Each creating constructor forwards its arguments to Initialize, so inflation and list
        /// setup run once per instance, whether the view comes from XML or from code.
        /// </summary>
        public DrawerNavigationView(Context context) : base(context)
        {
            Initialize((context, null, 0));
        }

        public DrawerNavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize((context, attrs, 0));
        }

        public DrawerNavigationView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize((context, attrs, defStyleAttr));
        }

        /// <summary>
        /// Wraps a view that Java has already built and initialized, so nothing is inflated again.
        /// </summary>
        protected DrawerNavigationView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing this as root attaches the inflated children to this view, which is what lets the
        /// FindViewById calls in Initialize find them.
        /// </summary>
        void InflateLayout(Context context)
        {
            LayoutInflater inflater = LayoutInflater.FromContext(context);
            inflater.Inflate(Resource.Layout.view_main_drawer_content, this);
        }

        private void CloseDrawerButton_Click(Object sender, EventArgs e)
        {
            // CloseDrawers closes every open drawer of the layout, not only this one.
            Drawer?.CloseDrawers();
        }

        public void OnDrawerClosed(View drawerView)
        {
            // The page model is told it has disappeared only when the drawer has fully closed. It
            // is null when LoadPageModel failed.
            PageModel?.OnDisappear();
        }

        /// <summary>
        /// Fires only while the listener is registered, which is between OnAttachedToWindow and
        /// OnDetachedFromWindow.
        /// </summary>
        public void OnDrawerOpened(View drawerView)
        {
            PageModel?.OnAppear();
        }

        public void OnDrawerSlide(View drawerView, float slideOffset)
        {
        }

        public void OnDrawerStateChanged(int newState)
        {
        }

        /// <summary>
        /// Every constructor that creates the view routes through here, passing its own arguments
        /// as one tuple.
        /// </summary>
        private void Initialize((Context context, IAttributeSet attributeSet, int defStyle) initData)
        {
            SetPadding(PaddingLeft, PaddingTop, PaddingRight, PaddingBottom);

            // Inflation has to come first because the lookups below search the inflated children;
            // the page model has to be loaded before the adapter is taken from it.
            InflateLayout(initData.context);
            LoadPageModel();

            closeDrawerButton = FindViewById<ImageButton>(Resource.Id.view_main_drawer_content_close_button);
            devicesRecyclerView = FindViewById<RecyclerView>(Resource.Id.view_main_drawer_content_devices_reyclerview);

            // Keeps up to five off-screen row views ready for reuse; HasFixedSize lets the list
            // skip a full relayout of itself when its items change.
            devicesRecyclerView.SetItemViewCacheSize(5);
            devicesRecyclerView.DrawingCacheEnabled = true;
            devicesRecyclerView.DrawingCacheQuality = DrawingCacheQuality.High;
            devicesRecyclerView.HasFixedSize = true;

            // GetRecyclerAdapter takes the holder factory and the bind delegate. With no page
            // model the adapter is null, and SetAdapter(null) leaves the list empty.
            devicesRecyclerAdapter = PageModel?.Devices.GetRecyclerAdapter(BindRecyclerCellViewDelegate, CreateListItemViewHolder);
            devicesRecyclerView.SetAdapter(devicesRecyclerAdapter);

            var devicesLayoutManager = new PredictiveLinearLayoutManager(initData.context);
            devicesRecyclerView.SetLayoutManager(devicesLayoutManager);

            // The divider follows the layout manager's orientation, so dividers sit between rows
            // whichever way the list runs.
            var itemDecorator = new DividerItemDecoration(initData.context, devicesLayoutManager.Orientation);
            itemDecorator.SetDrawable(ResourcesCompat.GetDrawable(Resources, Resource.Drawable.divider_item, Context.Theme));
            devicesRecyclerView.AddItemDecoration(itemDecorator);

            // The cast gives null for any animator other than DefaultItemAnimator, and the
            // change-animation setting is then skipped.
            var animator = devicesRecyclerView.GetItemAnimator() as DefaultItemAnimator;
            if (animator != null)
            {
                animator.SupportsChangeAnimations = true;
            }
        }

        /// <summary>
        /// Exceptions are swallowed so the drawer still builds. If the lookup throws, PageModel
        /// stays null; if Init throws, the resolved instance stays assigned.
        /// </summary>
        private void LoadPageModel()
        {
            try
            {
                PageModel = IocConfig.GetInstance<SideMenuPageModel>();
                PageModel.Init(null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Click handlers are attached once, when the holder is created, so recycling does not
        /// stack them. Each reads AdapterPosition at click time, so it acts on whichever DeviceDto
        /// the holder shows at that moment.
        /// </summary>
        private DevicesCellViewHolder CreateListItemViewHolder(ViewGroup viewGroup, int viewType)
        {
            View itemView = LayoutInflater.From(viewGroup.Context).Inflate(Resource.Layout.row_main_side_menu_device, viewGroup, false);
            var viewHolder = new DevicesCellViewHolder(itemView);

            viewHolder.Header.Click += (sender, ev) =>
            {
                DeviceDto item = devicesRecyclerAdapter.GetItem(viewHolder.AdapterPosition);
                if (PageModel.Command_ToggleContent.CanExecute(item))
                {
                    PageModel.Command_ToggleContent.Execute(item);
                }
            };

            // Each option writes its choice into the DTO before the command runs, so the command
            // receives the item with the new value. For example, tapping ThirtyMinutes sets
            // ShutdownTimer to ThirtyMinutes and then executes Command_SetShutdownTimer with that
            // item. CanExecute is asked with null, not with the item.
            viewHolder.FifteenMinutes.Click += (sender, e) =>
            {
                DeviceDto item = devicesRecyclerAdapter.GetItem(viewHolder.AdapterPosition);
                item.ShutdownTimer = ShutdownTimerOptionDto.FifteenMinutes;
                if (PageModel.Command_SetShutdownTimer.CanExecute(null))
                {
                    PageModel.Command_SetShutdownTimer.Execute(item);
                }
            };

            viewHolder.ThirtyMinutes.Click += (sender, e) =>
            {
                DeviceDto item = devicesRecyclerAdapter.GetItem(viewHolder.AdapterPosition);
                item.ShutdownTimer = ShutdownTimerOptionDto.ThirtyMinutes;
                if (PageModel.Command_SetShutdownTimer.CanExecute(null))
                {
                    PageModel.Command_SetShutdownTimer.Execute(item);
                }
            };

            viewHolder.OneHour.Click += (sender, e) =>
            {
                DeviceDto item = devicesRecyclerAdapter.GetItem(viewHolder.AdapterPosition);
                item.ShutdownTimer = ShutdownTimerOptionDto.OneHour;
                if (PageModel.Command_SetShutdownTimer.CanExecute(null))
                {
                    PageModel.Command_SetShutdownTimer.Execute(item);
                }
            };

            viewHolder.FourHours.Click += (sender, e) =>
            {
                DeviceDto item = devicesRecyclerAdapter.GetItem(viewHolder.AdapterPosition);
                item.ShutdownTimer = ShutdownTimerOptionDto.FourHours;
                if (PageModel.Command_SetShutdownTimer.CanExecute(null))
                {
                    PageModel.Command_SetShutdownTimer.Execute(item);
                }
            };

            return viewHolder;
        }

        /// <summary>
        /// Runs on every (re)bind of a holder. The bindings saved under each DeviceDto property
        /// name are deleted first, so a recycled holder stops syncing with its previous model
        /// before it is bound to this one.
        /// </summary>
        private void BindRecyclerCellViewDelegate(DevicesCellViewHolder holder, DeviceDto model, int position)
        {
            holder.DeleteBinding(nameof(DeviceDto.Name));
            holder.DeleteBinding(nameof(DeviceDto.IsSleepPrevented));
            holder.DeleteBinding(nameof(DeviceDto.IsExpanded));
            holder.DeleteBinding(nameof(DeviceDto.ShutdownTimer));
            holder.DeleteBinding(nameof(DeviceDto.IsExpandedShutdownOptions));

            holder.SaveBinding(nameof(DeviceDto.Name),
                               new Binding<string, string>(model, () => model.Name, holder.NameTextView, () => holder.NameTextView.Text, BindingMode.Default));

            // Targets the holder itself, which raises PropertyChanged. Default mode flows from
            // model to holder, and every set of holder.IsExpanded runs the reveal animation.
            holder.SaveBinding(nameof(DeviceDto.IsExpanded),
                               new Binding<bool, bool>(model, () => model.IsExpanded, holder, () => holder.IsExpanded, BindingMode.Default));

            // TwoWay together with ObserveTargetEvent(Click) writes the switch state back to the
            // model when the switch is clicked.
            holder.SaveBinding(nameof(DeviceDto.IsSleepPrevented),
                               new Binding<bool, bool>(model, () => model.IsSleepPrevented, holder.SleepSwitch, () => holder.SleepSwitch.Checked, BindingMode.TwoWay)
                                   .ObserveTargetEvent(nameof(holder.SleepSwitch.Click)));
            // The shared click handler finds the row's item through this stored position. It is
            // removed before it is added, so binding the same holder again leaves a single
            // subscription.
            holder.SleepSwitch.Tag = position;
            holder.SleepSwitch.Click -= SleepSwitch_CheckedChange;
            holder.SleepSwitch.Click += SleepSwitch_CheckedChange;

            // Converts in both directions. Switching on sets the model to ThirtyMinutes, and
            // switching off sets it to Off. From model to view, the matching option is checked and
            // the switch shows on for any value except Off. For example, OneHour checks the
            // OneHour option and returns true.
            holder.SaveBinding(nameof(DeviceDto.ShutdownTimer),
                               new Binding<ShutdownTimerOptionDto, bool>(model, () => model.ShutdownTimer, holder, () => holder.ShutdownTimerSwitch.Checked, BindingMode.TwoWay)
                                   .ConvertTargetToSource((bool arg) => arg ? ShutdownTimerOptionDto.ThirtyMinutes : ShutdownTimerOptionDto.Off)
                                   .ConvertSourceToTarget((option) =>
                                   {
                                       // Clearing first keeps at most one option checked after any
                                       // change.
                                       holder.ClearShutdownSelection();

                                       switch (option)
                                       {
                                           case ShutdownTimerOptionDto.FifteenMinutes:
                                               holder.FifteenMinutes.Checked = true;
                                               break;

                                           case ShutdownTimerOptionDto.ThirtyMinutes:
                                               holder.ThirtyMinutes.Checked = true;
                                               break;

                                           case ShutdownTimerOptionDto.OneHour:
                                               holder.OneHour.Checked = true;
                                               break;

                                           case ShutdownTimerOptionDto.FourHours:
                                               holder.FourHours.Checked = true;
                                               break;
                                           // Off, and any value not listed above, leaves all four
                                           // options unchecked.
                                           default:
                                               holder.ClearShutdownSelection();
                                               break;
                                       }

                                       // The result becomes ShutdownTimerSwitch.Checked.
                                       return option != ShutdownTimerOptionDto.Off;
                                   })
                                   .ObserveTargetEvent(nameof(holder.ShutdownTimerSwitch.Click)));
            // Same Tag and single-subscription pattern as the sleep switch.
            holder.ShutdownTimerSwitch.Tag = position;
            holder.ShutdownTimerSwitch.Click -= ShutdownTimerSwitch_CheckedChange;
            holder.ShutdownTimerSwitch.Click += ShutdownTimerSwitch_CheckedChange;

            holder.SaveBinding(nameof(DeviceDto.IsExpandedShutdownOptions),
                               new Binding<bool, bool>(model, () => model.IsExpandedShutdownOptions, holder, () => holder.IsExpandedShutdownOptions, BindingMode.Default));
        }

        /// <summary>
        /// Uses the position stored in Tag at bind time to fetch the row's item, then runs the
        /// toggle-sleep command with it.
        /// </summary>
        private void SleepSwitch_CheckedChange(object sender, EventArgs e)
        {
            var senderCheckbox = sender as SwitchCompat;
            var position = senderCheckbox.Tag;
            DeviceDto item = devicesRecyclerAdapter.GetItem((int)position);
            if (PageModel.Command_ToggleSleep.CanExecute(null))
            {
                PageModel.Command_ToggleSleep.Execute(item);
            }
        }

        /// <summary>
        /// Sends the row's item to the same command the option buttons use; the item carries
        /// whatever ShutdownTimer value it holds.
        /// </summary>
        private void ShutdownTimerSwitch_CheckedChange(object sender, EventArgs e)
        {
            var senderCheckbox = sender as SwitchCompat;
            var position = senderCheckbox.Tag;
            DeviceDto item = devicesRecyclerAdapter.GetItem((int)position);
            if (PageModel.Command_SetShutdownTimer.CanExecute(null))
            {
                PageModel.Command_SetShutdownTimer.Execute(item);
            }
        }

        /// <summary>
        /// Keeps a reference to the binding so that DetachBindings can detach it later.
        /// </summary>
        protected void AttachBinding(GalaSoft.MvvmLight.Helpers.Binding binding)
        {
            Bindings.Add(binding);
        }

        /// <summary>
        /// Detaches every binding before clearing, so none keeps updating the view after it leaves
        /// the window.
        /// </summary>
        protected void DetachBindings()
        {
            Bindings.ForEach(b => b.Detach());
            Bindings.Clear();
        }

        /// <summary>
        /// Each subscription made here is undone in OnDetachedFromWindow, so repeated attach and
        /// detach cycles do not duplicate handlers or listeners.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            closeDrawerButton.Click += CloseDrawerButton_Click;
            Drawer?.AddDrawerListener(this);

            if (PageModel != null)
            {
                // Quick interface to turn on/of Progress Bar
                var progress = FindViewById(Resource.Id.activity_main_progress) as ProgressBar;
                // FindViewById searches only this view's subtree. If no such progress bar is
                // found, no busy binding is made. IsBusy true maps to Visible and false to Gone.
                if (progress != null)
                {
                    AttachBinding(new Binding<bool, ViewStates>(this, () => PageModel.IsBusy, progress, () => progress.Visibility, BindingMode.Default)
                                      .ConvertSourceToTarget((busy) => busy ? ViewStates.Visible : ViewStates.Gone));
                }
            }
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            closeDrawerButton.Click -= CloseDrawerButton_Click;
            Drawer?.RemoveDrawerListener(this);
            // Runs after the handler and listener are removed.
            DetachBindings();
        }

        /// <summary>
        /// Row holder that exposes IsExpanded and IsExpandedShutdownOptions as observable
        /// properties, so bindings can target the holder. Each set animates the Content height.
        /// </summary>
        private class DevicesCellViewHolder : CachingViewHolder, INotifyPropertyChanged
        {
            /// <summary>
            /// Duration in milliseconds shared by the height, fade and arrow rotation animations.
            /// </summary>
            private const int DefaultRevealAnimationTime = 350;
            /// <summary>
            /// Static, so the heights are measured once, through the views of the holder that
            /// created the Lazy, and shared by all later holders; the ?? below keeps the first
            /// instance.
            /// </summary>
            private static Lazy<int> ShutdownContentHeight;
            private static Lazy<int> ContentHeight;

            /// <summary>
            /// The height animator currently running. It is cancelled before a new one starts, so
            /// two animators never set the height at once.
            /// </summary>
            private ValueAnimator valueAnimator = null;
            private bool _isExpanded;
            private bool _isExpandedShutdownOptions;

            public event PropertyChangedEventHandler PropertyChanged;

            public bool IsExpanded
            {
                get
                {
                    return _isExpanded;
                }

                set
                {
                    // The animation starts even when the value is unchanged, so a rebound recycled
                    // row animates its height to the new model's state.
                    if (_isExpanded != value)
                    {
                        _isExpanded = value;
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExpanded)));
                    }
                    StartHeaderAnimation();
                }
            }

            public bool IsExpandedShutdownOptions
            {
                get
                {
                    return _isExpandedShutdownOptions;
                }

                set
                {
                    if (_isExpandedShutdownOptions != value)
                    {
                        _isExpandedShutdownOptions = value;
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExpandedShutdownOptions)));
                    }
                    StartHeaderAnimation();
                }
            }

            public LinearLayout Header { get; }
            public TextView NameTextView { get; }
            public LinearLayout Content { get; }
            public LinearLayout ShutdownOptions { get; }
            public ImageView ActionButtonView { get; }
            public SwitchCompat SleepSwitch { get; }
            public SwitchCompat ShutdownTimerSwitch { get; }
            public AppCompatCheckedTextView FifteenMinutes { get; set; }
            public AppCompatCheckedTextView ThirtyMinutes { get; set; }
            public AppCompatCheckedTextView OneHour { get; set; }
            public AppCompatCheckedTextView FourHours { get; set; }

            public DevicesCellViewHolder(View itemView) : base(itemView)
            {
                Header = FindCachedViewById<LinearLayout>(Resource.Id.row_main_side_menu_device_container);
                NameTextView = FindCachedViewById<TextView>(Resource.Id.row_main_side_menu_device_deviceName_textview);

                Content = FindCachedViewById<LinearLayout>(Resource.Id.view_main_drawer_content_content);
                ActionButtonView = FindCachedViewById<ImageView>(Resource.Id.row_main_side_menu_device_expand_imageview);

                SleepSwitch = FindCachedViewById<SwitchCompat>(Resource.Id.row_main_side_menu_device_sleep_switch);
                ShutdownTimerSwitch = FindCachedViewById<SwitchCompat>(Resource.Id.row_main_side_menu_device_shutdowntimer_switch);

                ShutdownOptions = FindCachedViewById<LinearLayout>(Resource.Id.row_main_side_menu_device_shutdown_content);
                FifteenMinutes = FindCachedViewById<AppCompatCheckedTextView>(Resource.Id.row_main_side_menu_device_shutdown_fiveteen);
                ThirtyMinutes = FindCachedViewById<AppCompatCheckedTextView>(Resource.Id.row_main_side_menu_device_shutdown_thirty);
                OneHour = FindCachedViewById<AppCompatCheckedTextView>(Resource.Id.row_main_side_menu_device_shutdown_onehour);
                FourHours = FindCachedViewById<AppCompatCheckedTextView>(Resource.Id.row_main_side_menu_device_shutdown_fourhours);

                // Measure(0, 0) passes an unspecified spec, so the view reports its natural full
                // height. ContentHeight subtracts the options height; for example, with content at
                // 300 and options at 120, collapsed options give 180 and expanded options give
                // 300.
                ShutdownContentHeight = ShutdownContentHeight ?? new Lazy<int>(() =>
                {
                    ShutdownOptions.Measure(0, 0);
                    return ShutdownOptions.MeasuredHeight;
                });

                ContentHeight = ContentHeight ?? new Lazy<int>(() =>
                {
                    Content.Measure(0, 0);
                    return Content.MeasuredHeight - ShutdownContentHeight.Value;
                });

                // Rows start at zero height. The first IsExpanded binding pass then animates them
                // to the model's state.
                Content.LayoutParameters.Height = 0;

                FifteenMinutes.SetCheckMarkDrawable(Resource.Drawable.shutdown_option_selected);
                ThirtyMinutes.SetCheckMarkDrawable(Resource.Drawable.shutdown_option_selected);
                OneHour.SetCheckMarkDrawable(Resource.Drawable.shutdown_option_selected);
                FourHours.SetCheckMarkDrawable(Resource.Drawable.shutdown_option_selected);
            }

            private void StartHeaderAnimation()
            {
                // Stops the previous height animation and any running fade, so a reversal starts
                // from the current height at full opacity.
                valueAnimator?.Cancel();
                Content.ClearAnimation();

                if (IsExpanded)
                {
                    // Animates from the current height to the base content height, plus the
                    // options height when the options are expanded.
                    valueAnimator = ValueAnimator.OfInt(Content.Height, ContentHeight.Value + (IsExpandedShutdownOptions ? ShutdownContentHeight.Value : 0));
                }
                else
                {
                    // Collapsing also fades the content out over the same duration. Expanding has
                    // no fade-in; it relies on the ClearAnimation call above.
                    valueAnimator = ValueAnimator.OfInt(Content.Height, 0);
                    var animation = new AlphaAnimation(1f, 0f)
                    {
                        Duration = DefaultRevealAnimationTime,
                    };
                    Content.StartAnimation(animation);
                }

                valueAnimator.SetDuration(DefaultRevealAnimationTime);
                valueAnimator.SetInterpolator(new AccelerateDecelerateInterpolator());
                // Each new animator gets its own Update subscription. Cancelled animators are
                // replaced, not reused.
                valueAnimator.Update += ValueAnimator_Update;
                valueAnimator.Start();

                // Rotates the expand arrow to 90 degrees when expanded and back to 0 when
                // collapsed, in step with the height animation.
                global::Android.Support.V4.View.ViewCompat
                    .Animate(ActionButtonView)
                    .SetInterpolator(new AccelerateDecelerateInterpolator())
                    .Rotation(IsExpanded ? 90f : 0f)
                    .SetDuration(DefaultRevealAnimationTime)
                    .Start();
            }

            private void ValueAnimator_Update(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
            {
                // AnimatedValue is an int because the animator was built with OfInt. RequestLayout
                // is needed because changing LayoutParameters alone does not trigger a new layout
                // pass.
                Content.LayoutParameters.Height = (int)e.Animation.AnimatedValue;
                Content.RequestLayout();
            }

            /// <summary>
            /// Unchecks all four timer options; the shutdown converter calls it before checking the
            /// one that matches.
            /// </summary>
            internal void ClearShutdownSelection()
            {
                FifteenMinutes.Checked = false;
                ThirtyMinutes.Checked = false;
                OneHour.Checked = false;
                FourHours.Checked = false;
            }
        }
    }
}
