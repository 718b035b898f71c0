/*
 * Subclasses the VIBlend vNavPane and, through reflection on its private members, replaces how it
 * reacts to changes in the item collection and to header clicks. The constructor swaps the
 * collection's change subscriber for this class's handler. That handler strips every Size and
 * Click handler from each item and its header, re-adds the items with this class's listeners, and
 * makes sure one item is expanded whenever there are items. A header click collapses all items,
 * expands the clicked one, and either lays out at once or sets animation targets in the base's
 * private fields. Everything depends on the base's private member names: if one is missing,
 * GetField returns null and the next call throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using VIBlend.WinForms.Controls;

namespace MK32LCDConfigurator.ModifiedControls
{
    class ModifiedvItemPane : vNavPane
    {       
        public ModifiedvItemPane()
            : base()
        {
            // Setting the collection's CollectionChanged field to null drops every existing
            // subscriber, including the base's own, before this class attaches its handler. This
            // runs after base() so the collection already exists.
            FieldInfo field = typeof(vNavPane).GetField("navPaneItems", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo collectionChanged = typeof(NavPaneItemsCollection).GetField("CollectionChanged", BindingFlags.Instance | BindingFlags.NonPublic);
            NavPaneItemsCollection collection = (NavPaneItemsCollection)field.GetValue(this);
            collectionChanged.SetValue(collection, null);
            collection.CollectionChanged += new EventHandler(navPaneItems_CollectionChanged);
        }   
        private void navPaneItems_CollectionChanged(object sender, EventArgs e)
        {
            object EventSizeID = null;
            object EventClickID = null;
            foreach (vNavPaneItem item in Items)
            {
                // EventSize is a static key on Control, so the instance passed to GetValue is
                // ignored.
                // Mono's System.Windows.Forms names the key SizeChangedEvent.
                FieldInfo info = typeof(Control).GetField("EventSize", BindingFlags.Static | BindingFlags.NonPublic)
                    ?? typeof(Control).GetField("SizeChangedEvent", BindingFlags.Static | BindingFlags.NonPublic);
                EventSizeID = info.GetValue(item);
                // Control.Events is protected, so it is read through reflection to reach the
                // EventHandlerList that holds the SizeChanged delegates under the static key.
                EventHandlerList eventHandlers = (EventHandlerList)item.GetType().GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item, null);
                Delegate eventHandler = eventHandlers[EventSizeID];

                // First remove previously attached event handler (if any)
                if (eventHandler != null)
                {
                    // Every delegate in the combined handler is removed, whoever attached it, so
                    // only the listeners added below remain.
                    foreach (Delegate d in eventHandler.GetInvocationList())
                    {
                        var y = d;
                        eventHandlers.RemoveHandler(EventSizeID, y);
                    }
                }

                info = typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)
                    ?? typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic);
                // The same removal is done for the header's Click event, whose handlers live in
                // the header control's own EventHandlerList.
                EventClickID = info.GetValue(item.HeaderControl);
                eventHandlers = (EventHandlerList)item.HeaderControl.GetType().GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item.HeaderControl, null);
                eventHandler = eventHandlers[EventClickID];

                // First remove previously attached event handler (if any)
                if (eventHandler != null)
                {
                    foreach (Delegate d in eventHandler.GetInvocationList())
                    {
                        var y = d;
                        eventHandlers.RemoveHandler(EventClickID, y);
                    }
                }

                //remove listeners
                item.HeaderControl.Click -= new EventHandler(HeaderControl_Click);
                item.SizeChanged -= new EventHandler(vNavPaneItem_SizeChanged);

                // Items are detached from any previous parent before the pane clears and re-adds
                // its controls.
                if (item.Parent != null)
                    item.Parent.Controls.Remove(item);
            }
            Controls.Clear();
            // notExpanded becomes true once any item is found expanded, and it decides below
            // whether a default item must be expanded.
            bool notExpanded = false;
            PropertyInfo info_IsExpanded = typeof(vNavPaneItem).GetProperty("IsExpanded", BindingFlags.Instance | BindingFlags.Public);
            foreach (vNavPaneItem item in Items)
            {
                if (item.IsExpanded)
                {
                    notExpanded = true;
                    // IsExpanded is written back through its setter with the value it already has,
                    // so the setter's effects run again for each item.
                    info_IsExpanded.SetValue(item, true, null);
                }
                else
                {
                    info_IsExpanded.SetValue(item, false, null);

                }

                Controls.Add(item);
                //add listeners
                item.HeaderControl.Click += new EventHandler(HeaderControl_Click);
                item.SizeChanged += new EventHandler(vNavPaneItem_SizeChanged);
                // Headers take on the pane's theme whenever it differs.
                if (item.HeaderControl.VIBlendTheme != this.VIBlendTheme)
                    item.HeaderControl.VIBlendTheme = this.VIBlendTheme;
            }
            // If no item is expanded, the first one is expanded. For example, with three collapsed
            // items Items[0] opens. An empty collection is left as it is.
            if (!notExpanded && Items.Count > 0)
                info_IsExpanded.SetValue(Items[0], true, null);
            // Lays out the re-added items with true and then repaints.
            LayoutControl(true);
            Refresh();
        }

        private void vNavPaneItem_SizeChanged(object sender, EventArgs e)
        {
            // A resized item triggers a relayout with false.
            LayoutControl(false);
        }

        /// <summary>
        /// Reproduces the base's header-click handling against its private fields: the animation
        /// flag and timer, the last and current selected item, the animate switch, the item
        /// collection, and the current and new indices.
        /// </summary>
        private void HeaderControl_Click(object sender, EventArgs e)
        {
            FieldInfo info_isAnimating = typeof(vNavPane).GetField("isAnimating", BindingFlags.Instance | BindingFlags.NonPublic);
            bool isAnimating = (bool)info_isAnimating.GetValue(this);

            FieldInfo info_animationTimer = typeof(vNavPane).GetField("animationTimer", BindingFlags.Instance | BindingFlags.NonPublic);
            Timer animationTimer = (Timer)info_animationTimer.GetValue(this);

            FieldInfo info_lastSelectedItem = typeof(vNavPane).GetField("lastSelectedItem", BindingFlags.Instance | BindingFlags.NonPublic);
            vNavPaneItem lastSelectedItem = (vNavPaneItem)info_lastSelectedItem.GetValue(this);
            FieldInfo info_selectedItem = typeof(vNavPane).GetField("selectedItem", BindingFlags.Instance | BindingFlags.NonPublic);
            vNavPaneItem selectedItem = (vNavPaneItem)info_selectedItem.GetValue(this);

            FieldInfo info_animate = typeof(vNavPane).GetField("animate", BindingFlags.Instance | BindingFlags.NonPublic);
            bool animate = (bool)info_animate.GetValue(this);

            FieldInfo info_navPaneItems = typeof(vNavPane).GetField("navPaneItems", BindingFlags.Instance | BindingFlags.NonPublic);
            NavPaneItemsCollection navPaneItems = (NavPaneItemsCollection)info_navPaneItems.GetValue(this);

            FieldInfo info_currentIndex = typeof(vNavPane).GetField("currentIndex", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo info_newIndex = typeof(vNavPane).GetField("newIndex", BindingFlags.Instance | BindingFlags.NonPublic);

            vNavPaneHeader header = (vNavPaneHeader)sender;

            vNavItemCancelEventArgs e1 = new vNavItemCancelEventArgs(header.NavPaneItem);
            // Listeners can veto the change through e1.Cancel, and a vetoed click changes nothing.
            OnExpandedChanging(e1);
            if (!e1.Cancel)
            {
                // A click during an animation stops the timer and snaps to the final layout
                // instead of starting a new transition.
                if (isAnimating)
                {
                    info_isAnimating.SetValue(this, false);
                    LayoutControl(false);
                    animationTimer.Stop();
                }
                else
                {
                    foreach (vNavPaneItem item in Items)
                    {
                        // The item expanded before the click is recorded as lastSelectedItem. If
                        // several are expanded, the last one in order wins. Every item is then
                        // collapsed.
                        if (item.IsExpanded)
                            info_lastSelectedItem.SetValue(this, item);
                        PropertyInfo info_IsExpanded = typeof(vNavPaneItem).GetProperty("IsExpanded", BindingFlags.Instance | BindingFlags.Public);

                        info_IsExpanded.SetValue(item, false, null);
                    }
                    PropertyInfo info_IsExpanded_Header = typeof(vNavPaneItem).GetProperty("IsExpanded", BindingFlags.Instance | BindingFlags.Public);

                    info_IsExpanded_Header.SetValue(header.NavPaneItem, true, null);
                    OnExpandedChanged(header.NavPaneItem);


                    info_selectedItem.SetValue(this, header.NavPaneItem);
                    selectedItem = header.NavPaneItem;

                    // This local now holds the item selected by this click, header.NavPaneItem.
                    if (selectedItem != null)
                    {
                        // CallOnClick is non-public, so the item's own click is raised through
                        // reflection.
                        MethodInfo info_CallOnClick = typeof(vNavPaneItem).GetMethod("CallOnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                        info_CallOnClick.Invoke(selectedItem, null);
                    }

                    // Clicking the item that was already expanded stops here, after its click has
                    // been raised, with no layout or animation.
                    if (info_lastSelectedItem.GetValue(this) == info_selectedItem.GetValue(this))
                        return;

                    if (!animate)
                    {
                        LayoutControl(false);
                    }
                    else
                    {
                        // Sets each visible item's target position and height. A collapsed item
                        // gets its header height. The expanded item gets the pane height minus one
                        // header height for each other item in the collection. For example, a
                        // 300-pixel pane with three 25-pixel headers gives 300 - 50 = 250.
                        int top = 0;
                        foreach (vNavPaneItem item in navPaneItems)
                        {
                            if (item.Visible)
                            {
                                FieldInfo info_wantedY = typeof(vNavPaneItem).GetField("wantedY", BindingFlags.Instance | BindingFlags.NonPublic);
                                info_wantedY.SetValue(item, top);

                                FieldInfo info_wantedHeight = typeof(vNavPaneItem).GetField("wantedHeight", BindingFlags.Instance | BindingFlags.NonPublic);

                                item.Width = Width;
                                // AutoScroll is turned off on each item panel while the targets
                                // are set.
                                item.ItemPanel.AutoScroll = false;

                                if (!item.IsExpanded)
                                {
                                    top += item.HeaderControl.Height;
                                    info_wantedHeight.SetValue(item, item.HeaderControl.Height);
                                }
                                else
                                {
                                    info_wantedHeight.SetValue(item, (Height - (item.HeaderControl.Height * (navPaneItems.Count - 1))));
                                    top += item.Height;
                                }
                            }
                        }
                        animationTimer.Start();
                        info_isAnimating.SetValue(this, true);
                        // Stores the indices of the previously and newly expanded items in the
                        // base's currentIndex and newIndex fields.
                        info_currentIndex.SetValue(this, Items.IndexOf(info_lastSelectedItem.GetValue(this)));
                        info_newIndex.SetValue(this, Items.IndexOf(info_selectedItem.GetValue(this)));
                    }
                }
            }
        }
    }
}
