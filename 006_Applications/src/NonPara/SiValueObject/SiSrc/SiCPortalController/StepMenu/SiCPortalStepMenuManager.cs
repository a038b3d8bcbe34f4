/*
 * Keeps one shared step-menu model and applies Add, Update and Clear requests to it, keying each
 * item by its SiEPortalStepMenuItemFunction type. Each added item gets command objects wired to
 * scom_ExecuteCommand, which adjusts selection on the shared model and then forwards the function
 * value to the DoOwnStepMenuItemFunction hook. OnWorkIndicatorStatusChanged copies the current
 * items into tempproxy and replaces them with a single WorkIndicator item. It then updates that
 * item's text on StatusChanged and puts the copied items back on any other event. Only clearing is
 * routed through the WPF dispatcher; adding and updating change Items on the calling thread.
 */
using LansaBex;
using SiControls.StepMenu;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace ElleTorPortalController
{
    /// <summary>
    /// The static SiCPortalStepMenuManager handles all incoming StepMenu-Commands.
    /// It creates a StepMenuProxy to reflect the current models for wpf or native presentation.
    /// </summary>
    public static class SiCPortalStepMenuManager
    {
        #region Fields
        /// <summary>
        /// The step mneu proxy object
        /// </summary>
        public readonly static StepMenu.SiCPortalStepMenuModel StepMenuProxy = new StepMenu.SiCPortalStepMenuModel() { IsVisible = true, IsPrimaryVisibility = true };
        #endregion

        #region Methods
        /// <summary>
        /// Optional hook awaited after every step-menu command, with the command's function value;
        /// when it is null, a command only changes selection.
        /// </summary>
        public static Func<object, Task> DoOwnStepMenuItemFunction;

        /// <summary>
        /// Optional hook invoked whenever an Add or Update request targets StepMenuPlaceholder1.
        /// </summary>
        public static Action ClearSearchText;

        /// <summary>
        /// Proxies the executed command
        /// </summary>
        /// <param name="obj">The parameter.</param>
        private static async Task scom_ExecuteCommand(SiEPortalStepMenuItemFunction obj, bool? IsSelectable)
        {
            SiEPortalStepMenuItemFunction o = obj;
            SiCStepMenuItemProxy<SiEPortalStepMenuItemFunction> item;
            // A true IsSelectable clears every item's selection first, so the target ends up as
            // the only selected item; if the type has no item, all items end up unselected.
            if (IsSelectable != null && (bool)IsSelectable)
            {
                for (int i = 0; i < StepMenuProxy.Items.Count; i++)
                {
                    StepMenuProxy.Items[i].IsSelected = false;
                }
            }
            item = StepMenuProxy.GetItem(o);
            // An item that is already selected is left alone; after the loop above it is always
            // unselected, so a selectable command always re-selects its item.
            if (item != null && !item.IsSelected)
            {
                // IsSelectable false neither clears nor selects anything, while null selects the
                // item without clearing the others; for example, null on item B while A is
                // selected leaves both selected.
                if (IsSelectable != null)
                {
                    if ((bool)IsSelectable)
                    {
                        item.IsSelected = true;
                    }
                }
                else
                {
                    item.IsSelected = true;
                }
            }

            if (DoOwnStepMenuItemFunction != null)
            {
                // Awaited, so the command's asynchronous execution completes only after the hook's
                // task does.
                await DoOwnStepMenuItemFunction(obj);
            }
        }

        /// <summary>
        /// Clears the proxy items: Owner thread must be also the creator thread of StepMenuProxy 
        /// so using dispatcher is needed
        /// </summary>
        public static void ClearProxyItems()
        {
            try
            {
                // Items belongs to the dispatcher thread, so a call from another thread is
                // marshalled with a blocking Invoke; without an Application it is cleared
                // directly.
                if (Application.Current != null && !Application.Current.Dispatcher.CheckAccess())
                {
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, (Action)(() =>
                    {
                        StepMenuProxy.Items.Clear();
                    }));
                }
                else
                {
                    StepMenuProxy.Items.Clear();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when [step menu action].
        /// </summary>
        /// <param name="Item">The item.</param>
        public static void OnStepMenuAction(SiCPortalStepMenuItem Item)
        {
            // Type and DoAction are read unconditionally, so a null Item throws here; an action
            // other than Add, Update or Clear does nothing.
            SiEPortalStepMenuItemFunction type = Item.Type;
            SiEPortalStepMenuItemAction action = Item.DoAction;

            switch (action)
            {
                case SiEPortalStepMenuItemAction.Add:
                    {
                        // Every new item starts as a Command item in the Enabled state, whatever
                        // the request says; the request's flags below can only change the settable
                        // properties.
                        SiCStepMenuItemProxy<SiEPortalStepMenuItemFunction> PortalStepMenuItem = new SiCStepMenuItemProxy<SiEPortalStepMenuItemFunction>(Item.Type, SiEPortalStepMenuItemFunction.Command, SiEStatebarStates.Enabled);
                        // The selection command carries the request's IsSelectable, which
                        // scom_ExecuteCommand uses to decide how selection changes when the item
                        // is chosen.
                        SiCPortalStepMenuCommand proxy = new SiCPortalStepMenuCommand() { Type = Item.Type, IsSelectable = Item.IsSelectable };
                        proxy.ExecuteAsyncCommand += scom_ExecuteCommand;

                        // Only a boxed double counts as numeric; an int or a string holding a
                        // number leaves NumData unset.
                        if (Item.Data != null && Item.Data.GetType().Equals(typeof(double)))
                        {
                            PortalStepMenuItem.NumData = (double)Item.Data;
                        }
                        // Text takes precedence over Data, so a double Data with empty Text ends
                        // up in both NumData and Data.
                        PortalStepMenuItem.Data = string.IsNullOrEmpty(Item.Text) ? Item.Data : Item.Text;
                        PortalStepMenuItem.ConfirmCancelText = Item.CancelText;
                        PortalStepMenuItem.ConfirmOkText = Item.OkText;
                        PortalStepMenuItem.ImageOrBrush = Item.ImageBrush;
                        PortalStepMenuItem.Group = Item.Group;

                        // Each nullable flag is applied only when supplied, so an omitted flag
                        // keeps the proxy's default value.
                        if (Item.IsStatebarVisible != null)
                        {
                            PortalStepMenuItem.IsStatebarVisible = (bool)Item.IsStatebarVisible;
                        }
                        if (Item.IsEnabled != null)
                        {
                            PortalStepMenuItem.IsEnabled = (bool)Item.IsEnabled;
                        }
                        if (Item.IsOptional != null)
                        {
                            PortalStepMenuItem.IsOptional = (bool)Item.IsOptional;
                        }
                        if (Item.IsSelected != null)
                        {
                            PortalStepMenuItem.IsSelected = (bool)Item.IsSelected;
                        }
                        if (Item.IsDone != null)
                        {
                            PortalStepMenuItem.IsDone = (bool)Item.IsDone;
                        }
                        if (Item.IsVisible != null)
                        {
                            PortalStepMenuItem.IsVisible = (bool)Item.IsVisible;
                        }
                        if (Item.IsConfirmVisible != null)
                        {
                            PortalStepMenuItem.IsConfirmVisible = (bool)Item.IsConfirmVisible;
                        }
                        if (Item.IsConfirmOkEnabled != null)
                        {
                            PortalStepMenuItem.IsConfirmOkEnabled = (bool)Item.IsConfirmOkEnabled;
                        }
                        if (Item.IsConfirmCancelEnabled != null)
                        {
                            PortalStepMenuItem.IsConfirmCancelEnabled = (bool)Item.IsConfirmCancelEnabled;
                        }
                        if (Item.OkCommand != null)
                        {
                            // OkCommand holds a function value that is cast to the enum; running
                            // it selects and forwards that function's item, not the item that
                            // shows the confirm buttons.
                            SiCPortalStepMenuCommand confirmok = new SiCPortalStepMenuCommand() { Type = (SiEPortalStepMenuItemFunction)Item.OkCommand };
                            confirmok.ExecuteAsyncCommand += scom_ExecuteCommand;
                            PortalStepMenuItem.OkCommand = confirmok;
                        }
                        if (Item.CancelCommand != null)
                        {
                            SiCPortalStepMenuCommand confirmcancel = new SiCPortalStepMenuCommand() { Type = (SiEPortalStepMenuItemFunction)Item.CancelCommand };
                            confirmcancel.ExecuteAsyncCommand += scom_ExecuteCommand;
                            PortalStepMenuItem.CancelCommand = confirmcancel;
                        }

                        PortalStepMenuItem.SelectedCommand = proxy;
                        // No check for an existing item of the same Type is made, so a repeated
                        // Add appends a second entry that GetItem may or may not return.
                        StepMenuProxy.Items.Add(PortalStepMenuItem);

                        if (type == SiEPortalStepMenuItemFunction.StepMenuPlaceholder1)
                        {
                            if (ClearSearchText != null)
                            {
                                ClearSearchText();
                            }
                        }

                        break;
                    }
                //Update a stepMenu item
                case SiEPortalStepMenuItemAction.Update:
                    {
                        // Update looks the item up by Type; if none exists, the request only has
                        // its placeholder side effect below.
                        SiCStepMenuItemProxy<SiEPortalStepMenuItemFunction> item = StepMenuProxy.GetItem(type);
                        if (item != null)
                        {
                            // Non-empty Text wins; otherwise only string Data replaces the shown
                            // data. For example, empty Text with Data 0.5 keeps the old Data and
                            // sets NumData to 0.5.
                            if (!string.IsNullOrEmpty(Item.Text))
                            {
                                item.Data = Item.Text;
                            }
                            else if (Item.Data is string)
                            {
                                item.Data = Item.Data;
                            }
                            if (Item.Data != null && Item.Data.GetType().Equals(typeof(double)))
                            {
                                item.NumData = (double)Item.Data;
                            }

                            if (Item.IsStatebarVisible != null)
                            {
                                item.IsStatebarVisible = (bool)Item.IsStatebarVisible;
                            }
                            if (Item.IsEnabled != null)
                            {
                                item.IsEnabled = (bool)Item.IsEnabled;
                            }
                            if (Item.IsOptional != null)
                            {
                                item.IsOptional = (bool)Item.IsOptional;
                            }
                            if (Item.IsSelected != null)
                            {
                                item.IsSelected = (bool)Item.IsSelected;
                            }
                            if (Item.IsDone != null)
                            {
                                item.IsDone = (bool)Item.IsDone;
                            }
                            if (Item.IsVisible != null)
                            {
                                item.IsVisible = (bool)Item.IsVisible;
                            }
                            if (Item.IsConfirmVisible != null)
                            {
                                item.IsConfirmVisible = (bool)Item.IsConfirmVisible;
                            }
                            if (Item.IsConfirmOkEnabled != null)
                            {
                                item.IsConfirmOkEnabled = (bool)Item.IsConfirmOkEnabled;
                            }
                            if (Item.IsConfirmCancelEnabled != null)
                            {
                                item.IsConfirmCancelEnabled = (bool)Item.IsConfirmCancelEnabled;
                            }

                            if (Item.OkCommand != null)
                            {

                                // Unlike Add, Update passes the request's IsSelectable to the
                                // confirm commands; every supplied command replaces the previous
                                // command object.
                                SiCPortalStepMenuCommand confirmok = new SiCPortalStepMenuCommand() { Type = (SiEPortalStepMenuItemFunction)Item.OkCommand, IsSelectable = Item.IsSelectable };
                                confirmok.ExecuteAsyncCommand += scom_ExecuteCommand;
                                item.OkCommand = confirmok;
                            }
                            if (Item.CancelCommand != null)
                            {
                                SiCPortalStepMenuCommand confirmcancel = new SiCPortalStepMenuCommand() { Type = (SiEPortalStepMenuItemFunction)Item.CancelCommand, IsSelectable = Item.IsSelectable };
                                confirmcancel.ExecuteAsyncCommand += scom_ExecuteCommand;
                                item.CancelCommand = confirmcancel;
                            }
                        }
                        // This runs even when no item of the type was found.
                        if (type == SiEPortalStepMenuItemFunction.StepMenuPlaceholder1)
                        {
                            if (ClearSearchText != null)
                            {
                                ClearSearchText();
                            }
                        }
                        break;
                    }
                //Remove all items
                case SiEPortalStepMenuItemAction.Clear:
                    {
                        // Clear goes through ClearProxyItems so that it runs on the dispatcher
                        // thread.
                        ClearProxyItems();
                        break;
                    }
            }
        }

        /// <summary>
        /// Temporarily holds the StepMenu items while the work indicator is shown.
        /// </summary>
        static List<SiCStepMenuItemProxy<SiEPortalStepMenuItemFunction>> tempproxy = new List<SiCStepMenuItemProxy<SiEPortalStepMenuItemFunction>>();

        /// <summary>
        /// Clears the items and restores the temporarily held ones.
        /// </summary>
        static void ClearItems()
        {
            // Empties the model and then re-adds the items held in tempproxy in their original
            // order, leaving tempproxy empty for the next round.
            OnStepMenuAction(new SiCPortalStepMenuItem() { DoAction = SiEPortalStepMenuItemAction.Clear });
            for(int i = 0; i < tempproxy.Count; i++)
            {
                StepMenuProxy.Items.Add(tempproxy[i]);
            }
            tempproxy.Clear();
        }

        /// <summary>
        /// Called when work indicator status changed.
        /// </summary>
        /// <param name="PortalWorkIndicatorMsgData">The portal work indicator MSG data.</param>
        public static void OnWorkIndicatorStatusChanged(SiCPortalWorkIndicatorMsgData PortalWorkIndicatorMsgData)
        {
            try
            {
                if (PortalWorkIndicatorMsgData.eEvent == SiEPortalWorkIndicatorEvent.Started)
                {
                    // The copy is rebuilt from scratch, so a second Started before any restoring
                    // event would copy the WorkIndicator item instead of the earlier items.
                    tempproxy.Clear();
                    for (int i = 0; i < StepMenuProxy.Items.Count; i++)
                    {
                        // Copies references, so the restored items keep any state changes made to
                        // those same objects while they were hidden.
                        tempproxy.Add(StepMenuProxy.Items[i]);
                    }
                    string sDescShort;
                    // Only an exact empty string falls back to the default text.
                    if (PortalWorkIndicatorMsgData.sDescShort != string.Empty)
                    {
                        sDescShort = PortalWorkIndicatorMsgData.sDescShort;
                    }
                    else
                    {
                        sDescShort = "Waiting...";
                    }
                    // The shared model is emptied and replaced with one non-selectable
                    // WorkIndicator item in group "0", built through the normal Add path.
                    OnStepMenuAction(new SiCPortalStepMenuItem() { DoAction = SiEPortalStepMenuItemAction.Clear });
                    OnStepMenuAction(new SiCPortalStepMenuItem()
                    {
                        DoAction = SiEPortalStepMenuItemAction.Add,
                        Type = SiEPortalStepMenuItemFunction.WorkIndicator,
                        IsStatebarVisible = false,
                        Group = "0",
                        IsSelectable = false,
                        IsEnabled = true,
                        IsSelected = false,
                        IsDone = false,
                        Data = sDescShort
                    });
                    // A synchronous Invoke of an empty delegate at Background priority returns
                    // only after the dispatcher has processed higher-priority pending work, such
                    // as rendering, so the indicator can appear before the caller continues.
                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new System.Threading.ThreadStart(delegate { }));

                }
                else if (PortalWorkIndicatorMsgData.eEvent == SiEPortalWorkIndicatorEvent.StatusChanged)
                {
                    // Text is left empty, so the new description is applied only if sDescShort is
                    // a string, and any missing WorkIndicator item makes this a no-op.
                    OnStepMenuAction(new SiCPortalStepMenuItem()
                    {
                        DoAction = SiEPortalStepMenuItemAction.Update,
                        Type = SiEPortalStepMenuItemFunction.WorkIndicator,
                        Data = PortalWorkIndicatorMsgData.sDescShort
                    });
                }
                else
                {
                    // Every event other than Started and StatusChanged ends the indicator: the
                    // model is cleared and the copied items are restored in order.
                    OnStepMenuAction(new SiCPortalStepMenuItem() { DoAction = SiEPortalStepMenuItemAction.Clear });
                    for (int i = 0; i < tempproxy.Count; i++)
                    {
                        StepMenuProxy.Items.Add(tempproxy[i]);
                    }
                    // Emptying the copy keeps a later restore from adding the same items again;
                    // any exception in this method is swallowed by the catch below.
                    tempproxy.Clear();
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
