/*
 * Builds and edits the items of a DevExpress ribbon through static helpers: pages, groups, large
 * and small buttons, check buttons, and drop-down menus with their sub-items. Most helpers act on
 * the ribbon returned by the ribbonControl property. That property prefers the active form
 * implementing IMainForm, then MainForm.Form, then default_ribbonControl, so the target can differ
 * from one call to the next. Static state links the calls: NewGroup records the group that
 * group-less overloads append to, NewDropDownItem records the sub-menu that parent-less sub-item
 * helpers fill, and id_index hands out item ids. So a group must be created before its buttons,
 * and a drop-down before its sub-items.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using CyraTia;
using Torbetra.Windows.Forms;
using System.Windows.Forms;

namespace Torbetra.AdminConsole
{
    // Управление пунктами меню в ribbon-control
    public class MenuControl
    {
        public static object Lock = new object();

        // ++++++++++++++++++++++++++++++++++++++++++++
        // Статические методы
        // ++++++++++++++++++++++++++++++++++++++++++++
        // Индекс последнего добавленного item'a в панели
        private static int id_index = 1;

        // Последняя добавленная группа
        private static RibbonPageGroup last_group = null;

        // Последний добавленный элемент BarSubItem
        private static BarSubItem lat_BarSubItem = null;

        // Контрол основного окна по умолчанию. Объявляется из вне
        public static RibbonControl default_ribbonControl = null;

        //получить индекс образа без учета ключа
        private static int GetImageIndex32(System.Drawing.Image image)
        {
            // A null image yields -1, the same value every image helper here returns when it
            // neither finds nor adds an image.
            if (image == null)
            {
                return -1;
            }
            int imageIndex = -1;
            try
            {
                // The cast assumes LargeImages holds a DevExpress ImageCollection. A different
                // type throws, the catch below swallows it, and the method returns -1.
                DevExpress.Utils.ImageCollection images = (DevExpress.Utils.ImageCollection)ribbonControl.LargeImages;
                if (images != null)
                {
                    // If this image is already in the collection, its existing index is reused;
                    // otherwise the image is appended and Add returns its position. Example: on an
                    // empty collection the first call adds the image at 0, and a second call with
                    // the same image returns 0 again.
                    if (images.Images.Contains(image))
                    {
                        imageIndex = images.Images.IndexOf(image);
                    }
                    else
                    {
                        imageIndex = images.Images.Add(image);
                    }
                }
            }
            catch
            {
                // Возможен конфликт при одновременном обновлении Ribbon
            }
            // If an exception occurs before a value is assigned, the method returns -1.
            return imageIndex;
        }

        //получить индекс образа по ключу
        private static int GetImageIndex32(string image_key)
        {
            // This lookup only searches and never adds. It returns -1 when the key is null, when
            // the collection is missing, or when no image has that key.
            if (image_key == null)
            {
                return -1;
            }
            // Unlike the Image overload, this method has no try block, so an invalid cast here
            // reaches the caller.
            DevExpress.Utils.ImageCollection images = (DevExpress.Utils.ImageCollection)ribbonControl.LargeImages;
            int imageIndex = -1;
            if (images != null && images.Images.Keys.Contains(image_key))
            {
                // The image is fetched by key first because IndexOf takes an image, not a key.
                imageIndex = images.Images.IndexOf(images.Images[image_key]);
            }
            return imageIndex;
        }

        //получить индекс образа без учета ключа
        private static int GetImageIndex16(System.Drawing.Image image)
        {
            if (image == null)
            {
                return -1;
            }
            int imageIndex = -1;
            // изображения со стандартным размером
            DevExpress.Utils.ImageCollection images = (DevExpress.Utils.ImageCollection)ribbonControl.Images;
            // This method adds the image on every call without checking whether it is already
            // there. Passing the same 16-pixel icon three times therefore yields three consecutive
            // indices, for example n, n+1 and n+2.
            if (images != null)
            {
                imageIndex = images.Images.Add(image);
            }
            return imageIndex;
        }

        //получить индекс образа по ключу
        private static int GetImageIndex16(string image_key)
        {
            if (image_key == null)
            {
                return -1;
            }
            DevExpress.Utils.ImageCollection images = (DevExpress.Utils.ImageCollection)ribbonControl.Images;
            int imageIndex = -1;
            if (images != null && images.Images.Keys.Contains(image_key))
            {
                imageIndex = images.Images.IndexOf(images.Images[image_key]);
            }
            return imageIndex;
        }
        
        #region Стандартные операции

        //добавить домашнюю закладку
        public static RibbonPage InitPage()
        {
            // The page is named "home" because both SetHomePage overloads search for that name
            // when replacing a page. The page is returned without being added to any ribbon.
            RibbonPage homePage = new RibbonPage();
            if (homePage == null)
            {
                homePage = new RibbonPage();
            }
            // 
            // homePage
            // 
            homePage.Name = "home";
            homePage.Text = "Главная";
            return homePage;
        }

        //установить домашнюю закладку
        public static void SetHomePage(RibbonPage home)
        {
            if (ribbonControl == null)
            {
                return;
            }

            //домашняя уже была. заменяем ее
            for (int i = 0; i < ribbonControl.Pages.Count;i++)
            {
                if (ribbonControl.Pages[i].Name == "home")
                {
                    ribbonControl.Pages.RemoveAt(i);
                    break;
                }
            }
            //вставляем в начало области ссылок
            if (home != null)
            {
                ribbonControl.Pages.Insert(0, home);
            }
        }

        //установить домашнюю закладку для контрола
        public static void SetHomePage(RibbonPage home, Control control)
        {
            // The ribbon is found through the control's parent chain, not the active form. A
            // ribbon hosted on another window can therefore get its own home page.
            RibbonControl current_ribbonControl = GetRibbonControl(control);

            if (current_ribbonControl == null)
            {
                return;
            }

            //домашняя уже была. заменяем ее
            for (int i = 0; i < current_ribbonControl.Pages.Count; i++)
            {
                if (current_ribbonControl.Pages[i].Name == "home")
                {
                    current_ribbonControl.Pages.RemoveAt(i);
                    break;
                }
            }
            //вставляем в начало области ссылок
            if (home != null)
            {
                current_ribbonControl.Pages.Insert(0, home);
            }
        }

        //добавить новую группу
        public static RibbonPageGroup NewGroup(RibbonPage homePage, string text)
        {
            RibbonPageGroup ribbonPageGroup = new RibbonPageGroup();
            // The Name comes only from the caption, so two groups with the same text get the same
            // Name. Button names built from that Name can then repeat.
            ribbonPageGroup.Name = string.Format("ribbonPageGroup_{0}", text);
            ribbonPageGroup.Text = text;
            ribbonPageGroup.AllowTextClipping = false;
            ribbonPageGroup.ShowCaptionButton = false;
            // homePage must not be null, because the group is added to it without a check.
            homePage.Groups.Add(ribbonPageGroup);
            // From here on, NewItem and NewCheckItem overloads that take no group append to this
            // group, and so does NewDropDownItem when its group is null.
            last_group = ribbonPageGroup;
            return ribbonPageGroup;
        }

        public static BarButtonItem NewItem(string text, System.Drawing.Image image, ItemClickEventHandler itemClick)
        {
            // Same as the four-argument overload, but with no disabled image.
            return NewExtItem(text, image, null, false, itemClick);
        }

        //добавить новую кнопку к последней добавленной группе
        public static BarButtonItem NewItem(string text, System.Drawing.Image image, System.Drawing.Image disabledImage, ItemClickEventHandler itemClick)
        {
            return NewExtItem(text, image, disabledImage, false, itemClick);
        }

        //добавить новую кнопку-переключатель к последней добавленной группе
        public static BarButtonItem NewCheckItem(string text, System.Drawing.Image image, ItemClickEventHandler itemClick)
        {
            return NewExtItem(text, image, null, true, itemClick);
        }

        //добавить новую кнопку-переключатель к последней добавленной группе
        public static BarButtonItem NewCheckItem(string text, System.Drawing.Image image, System.Drawing.Image disabledImage, ItemClickEventHandler itemClick)
        {
            return NewExtItem(text, image, disabledImage, true, itemClick);
        }

        //добавить кнопку-переключатель к последней добавленной группе
        private static BarButtonItem NewExtItem(string text, System.Drawing.Image image, System.Drawing.Image disabledImage, bool checkStyle, ItemClickEventHandler itemClick)
        {
            // Without a ribbon nothing is created, and callers receive null.
            if (ribbonControl == null)
            {
                return null;
            }

            BarButtonItem barButtonItem = new BarButtonItem();

            if (image != null)
            {
                // The image width decides the size. At 16 pixels the small Images collection and
                // SmallWithText are used. At 32 pixels the LargeImages collection and Large are
                // used. Any other width leaves both image indices and RibbonStyle at their
                // defaults.
                if (image.Width == 16)
                {
                    //это стандартное изображение
                    barButtonItem.ImageIndex = GetImageIndex16(image);
                    // The disabled image goes into the same collection as the normal one; a null
                    // disabled image gives -1.
                    barButtonItem.ImageIndexDisabled = GetImageIndex16(disabledImage);

                    barButtonItem.RibbonStyle = RibbonItemStyles.SmallWithText;
                }
                else if (image.Width == 32)
                {
                    //это большое изображение
                    barButtonItem.LargeImageIndex = GetImageIndex32(image);
                    barButtonItem.LargeImageIndexDisabled = GetImageIndex32(disabledImage);
                    barButtonItem.RibbonStyle = RibbonItemStyles.Large;
                }
            }
            else
            {
                // With no image the button is still laid out as Large, just without a picture.
                barButtonItem.RibbonStyle = RibbonItemStyles.Large;
            }

            // last_group must already be set by NewGroup. Example: group Name
            // "ribbonPageGroup_Tools" with text "Open" gives
            // "barButtonItem_ribbonPageGroup_Tools_Open".
            barButtonItem.Name = string.Format("barButtonItem_{0}_{1}", last_group.Name, text);
            barButtonItem.Caption = text;
            if (checkStyle)
            {
                barButtonItem.ButtonStyle = BarButtonStyle.Check;
            }

            try
            {
                if (itemClick != null)
                {
                    barButtonItem.ItemClick += itemClick;
                }
            }
            catch
            {
            }
            // The item is registered in the ribbon's Items and then linked into the group. Each
            // read of ribbonControl here repeats the property's form lookup.
            ribbonControl.Items.Add(barButtonItem);
            last_group.ItemLinks.Add(barButtonItem);

            return barButtonItem;
        }

        //добавить новую кнопку к выбранной группе
        public static BarButtonItem NewItem(RibbonPageGroup group, string text, string imageKey, ItemClickEventHandler itemClick)
        {
            return NewExtItem(group, text, imageKey, null, false, itemClick);
        }

        //добавить новую кнопку к выбранной группе
        public static BarButtonItem NewItem(RibbonPageGroup group, string text, string imageKey, string disabledImageKey, ItemClickEventHandler itemClick)
        {
            return NewExtItem(group, text, imageKey, disabledImageKey, false, itemClick);
        }

        //добавить новую кнопку-переключатель к выбранной группе
        public static BarButtonItem NewCheckItem(RibbonPageGroup group, string text, string imageKey, ItemClickEventHandler itemClick)
        {
            return NewExtItem(group, text, imageKey, null, true, itemClick);
        }

        //добавить новую кнопку-переключатель к выбранной группе
        private static BarButtonItem NewExtItem(RibbonPageGroup group, string text, string imageKey, string disabledImageKey, bool checkStyle, ItemClickEventHandler itemClick)
        {
            if (ribbonControl == null)
            {
                return null;
            }

            // A null group falls back to the last group made by NewGroup. If neither exists,
            // nothing is created.
            if (group == null)
            {
                group = last_group;
            }

            if (group == null)
            {
                return null;
            }

            DevExpress.Utils.ImageCollection largeImages = (DevExpress.Utils.ImageCollection)ribbonControl.LargeImages;

            int imageIndex = -1;    // идентификатор изображения
            // Keys are looked up only in LargeImages, so buttons made this way are always Large. A
            // key that is not found leaves the index at -1.
            if (largeImages.Images.Keys.Contains(imageKey))
            {
                imageIndex = largeImages.Images.IndexOf(largeImages.Images[imageKey]);
            }
            int disabledImageIndex = -1;    // идентификатор изображения для отключенной кнопки
            if (largeImages.Images.Keys.Contains(disabledImageKey))
            {
                disabledImageIndex = largeImages.Images.IndexOf(largeImages.Images[disabledImageKey]);
            }
            BarButtonItem barButtonItem = new BarButtonItem();
            barButtonItem.LargeImageIndex = imageIndex;
            barButtonItem.LargeImageIndexDisabled = disabledImageIndex;
            barButtonItem.RibbonStyle = RibbonItemStyles.Large;
            barButtonItem.Name = string.Format("barButtonItem_{0}_{1}", group.Name, text);
            barButtonItem.Caption = text;
            // Unlike the Image-based overload, the handler is attached without a null check.
            barButtonItem.ItemClick += itemClick;

            if (checkStyle)
            {
                barButtonItem.ButtonStyle = BarButtonStyle.Check;
            }
            ribbonControl.Items.Add(barButtonItem);
            group.ItemLinks.Add(barButtonItem);

            return barButtonItem;
        }

        // Установить изображение элемента
        public static void SetImage(System.Drawing.Image image, BarItem bi)
        {
            // A null image leaves the item unchanged.
            if (image == null)
            {
                return;
            }

            // bi must be one of the current ribbon's Items, because its position there is used to
            // fetch it back.
            BarItem barButtonItem = ribbonControl.Items[ribbonControl.Items.IndexOf(bi)] as BarItem;
            if (barButtonItem == null)
            {
                return;
            }

            // Same 16/32 width rule as NewExtItem; other widths change nothing. No disabled image
            // is set here.
            if (image.Width == 16)
            {
                //это стандартное изображение
                barButtonItem.ImageIndex = GetImageIndex16(image);

                barButtonItem.RibbonStyle = RibbonItemStyles.SmallWithText;
            }
            else if (image.Width == 32)
            {
                //это большое изображение
                barButtonItem.LargeImageIndex = GetImageIndex32(image);
                barButtonItem.RibbonStyle = RibbonItemStyles.Large;
            }
        }

        //добавить дополнительный пункт
        public static BarSubItem NewDropDownItem(string text, System.Drawing.Image img, ItemClickEventHandler itemClick)
        {
            // Same as the group overload, with the group taken from last_group.
            return NewDropDownItem(null, text, img, itemClick);
        }

        //добавить дополнительный пункт
        public static BarSubItem NewDropDownItem(RibbonPageGroup group, string text, System.Drawing.Image image, ItemClickEventHandler itemClick)
        {
            // A null group falls back to last_group. Unlike NewExtItem, there is no check for a
            // missing ribbon or group here.
            if (group == null)
            {
                group = last_group;
            }

            BarSubItem barSubItem = new BarSubItem();
            // The id comes from the shared counter. Grouped check items later copy it as their
            // GroupIndex.
            barSubItem.Id = id_index++;
            // The image always goes to the large collection, whatever its width, and the sub-menu
            // is always styled Large.
            barSubItem.LargeImageIndex = GetImageIndex32(image);

            barSubItem.RibbonStyle = RibbonItemStyles.Large;
            barSubItem.Name = string.Format("barSubItem_{0}_{1}", group.Name, text);
            barSubItem.Caption = text;

            if (itemClick != null)
            {
                barSubItem.ItemClick += itemClick;
            }
            // Recorded so that sub-item helpers called without a parent attach their items to this
            // drop-down.
            lat_BarSubItem = barSubItem;
            ribbonControl.Items.Add(barSubItem);
            group.ItemLinks.Add(barSubItem);
            return barSubItem;
        }

        //добавить переключатель для подпункта группового
        public static BarCheckItem NewDropDownSubCheckGrouped(string text, System.Drawing.Image image, ItemClickEventHandler itemClick)
        {
            // Uses the last drop-down created and no separator.
            return NewDropDownSubCheckGrouped(null, text, image, itemClick);
        }

        //добавить переключатель для подпункта группового
        public static BarCheckItem NewDropDownSubCheckGrouped(BarSubItem parent_item, string text, System.Drawing.Image image, ItemClickEventHandler itemClick)
        {
            // Same, but for an explicit parent and with no separator.
            return NewDropDownSubCheckGrouped(parent_item, text, image, false, itemClick);
        }

        //добавить переключатель для подпункта группового
        public static BarCheckItem NewDropDownSubCheckGrouped(BarLinkContainerItem parent_item, string text, System.Drawing.Image image, bool beginGroup, ItemClickEventHandler itemClick)
        {
            // The parameter type is BarLinkContainerItem, so any link container can be passed. A
            // null parent falls back to the last drop-down from NewDropDownItem, and without one,
            // null is returned.
            if (parent_item == null)
            {
                parent_item = lat_BarSubItem;
            }

            if (parent_item == null)
            {
                return null;
            }

            BarCheckItem check_item = new BarCheckItem();
            // Sub-items use the small image collection, so a new image entry is appended on every
            // call.
            check_item.ImageIndex = GetImageIndex16(image);
            check_item.RibbonStyle = RibbonItemStyles.SmallWithText;
            check_item.Name = string.Format("BarCheckItem_{0}_{1}", parent_item.Name, text);
            check_item.Caption = text;
            check_item.Id = id_index++;
            // Check items given the same GroupIndex belong to one check group. Using the parent's
            // Id ties all grouped checks under one drop-down together. Example: a drop-down with
            // Id 3 gets grouped checks with Ids 4 and 5, both with GroupIndex 3.
            check_item.GroupIndex = parent_item.Id;

            if (itemClick != null)
            {
                check_item.ItemClick += itemClick;
            }
            ribbonControl.Items.Add(check_item);
            // The item is added to the ribbon's Items first, and the returned link carries
            // BeginGroup, which starts a new visual section before this entry.
            BarItemLink l = parent_item.AddItem(check_item);
            l.BeginGroup = beginGroup;
            return check_item;
        }

        //добавить переключатель для подпункта
        public static BarCheckItem NewDropDownSubCheck(string text, System.Drawing.Image image, ItemClickEventHandler itemClick)
        {
            return NewDropDownSubCheck(null, text, image, itemClick);
        }

        //добавить переключатель для подпункта
        public static BarCheckItem NewDropDownSubCheck(BarSubItem parent_item, string text, System.Drawing.Image image, ItemClickEventHandler itemClick)
        {
            // Same parent fallback as the grouped variant. Without a GroupIndex, each check item
            // here toggles on its own.
            if (parent_item == null)
            {
                parent_item = lat_BarSubItem;
            }

            if (parent_item == null)
            {
                return null;
            }

            BarCheckItem check_item = new BarCheckItem();
            check_item.ImageIndex = GetImageIndex16(image);
            check_item.RibbonStyle = RibbonItemStyles.SmallWithText;
            check_item.Name = string.Format("BarCheckItem_{0}_{1}", parent_item.Name, text);
            check_item.Caption = text;
            check_item.Id = id_index++;
            if (itemClick != null)
            {
                check_item.ItemClick += itemClick;
            }
            ribbonControl.Items.Add(check_item);
            parent_item.AddItem(check_item);
            return check_item;
        }


        //добавить кнопку-подпункта
        public static BarButtonItem NewDropDownSubButton(string text, System.Drawing.Image image, ItemClickEventHandler itemClick)
        {
            // Uses the last drop-down, with no separator before the button.
            return NewDropDownSubButton(null, text, image, false, itemClick);
        }

        //добавить кнопку-подпункта
        public static BarButtonItem NewDropDownSubButton(string text, System.Drawing.Image image, bool beginGroup, ItemClickEventHandler itemClick)
        {
            // Uses the last drop-down; beginGroup controls the separator.
            return NewDropDownSubButton(null, text, image, beginGroup, itemClick);
        }

        //добавить кнопку-подпункта
        public static BarButtonItem NewDropDownSubButton(BarSubItem parent_item, string text, System.Drawing.Image image, bool beginGroup, ItemClickEventHandler itemClick)
        {
            // A null parent falls back to the last drop-down made by NewDropDownItem. If there is
            // none, null is returned.
            if (parent_item == null)
            {
                parent_item = lat_BarSubItem;
            }

            if (parent_item == null)
            {
                return null;
            }

            BarButtonItem button = new BarButtonItem();
            // A small image with text, like the check sub-items. A null image gives -1.
            button.ImageIndex = GetImageIndex16(image);
            button.RibbonStyle = RibbonItemStyles.SmallWithText;
            button.Name = string.Format("BarCheckItem_{0}_{1}", parent_item.Name, text);
            button.Caption = text;
            button.Id = id_index++;
            if (itemClick != null)
            {
                button.ItemClick += itemClick;
            }
            ribbonControl.Items.Add(button);
            // BeginGroup is set on the link returned by AddItem, not on the button itself.
            parent_item.AddItem(button).BeginGroup = beginGroup;
            return button;
        }

        //выбрать закладку
        public static void SelectPage(RibbonPage page)
        {
            // With no ribbon, or with a null page, the selection is left unchanged.
            if (ribbonControl == null)
            {
                return;
            }

            if (page != null)
            {
                ribbonControl.SelectedPage = page;
                // Clearing Minimized expands the ribbon so the selected page's contents are shown,
                // not just its tab.
                ribbonControl.Minimized = false;
            }
        }

        //выбрать закладку
        public static void SelectPage(RibbonPage page, Control ctrl)
        {
            // The ribbon is resolved from the control's parent chain, so a page can be selected on
            // a ribbon that is not in the active window.
            RibbonControl current_ribbonControl = GetRibbonControl(ctrl);

            if (current_ribbonControl == null)
            {
                return;
            }

            if (page != null)
            {
                current_ribbonControl.SelectedPage = page;
                current_ribbonControl.Minimized = false;
            }
        }

        #endregion // Стандартные операции

        #region Определение текущего ribbonControl
        /// <summary>
        /// Every helper that reads this property repeats the lookup below, so the ribbon is found
        /// again on each access rather than cached.
        /// </summary>
        public static RibbonControl ribbonControl
        {
            get
            {
                // если текущая форма не обрабатывает ribbonControl, то ждём, 
                // пока появится форма, которая обрабатывает, при превышении 
                // времени ожидания берём по умолчанию Form
                for (int i = 0; i < 10; i++)
                {
                    // For up to ten passes, while the active form is not an IMainForm, pending
                    // window messages are processed so that such a form can become active. Event
                    // handlers may run during these passes. Once an IMainForm is active, the
                    // remaining passes do nothing.
                    if (!(MainForm.CurrentActiveForm is IMainForm))
                        Application.DoEvents();
                }
                //find current form
                if (MainForm.CurrentActiveForm is IMainForm)
                {
                    // Priority order: the active form, then MainForm.Form, then the ribbon
                    // assigned from outside to default_ribbonControl, which may still be null.
                    return (MainForm.CurrentActiveForm as IMainForm).RibbonControl;
                }
                else if (MainForm.Form is IMainForm)
                {
                    return (MainForm.Form as IMainForm).RibbonControl;
                }
                else
                {
                    return MenuControl.default_ribbonControl;
                }
            }
        }
        /// <summary>
        /// Walks up from ctrl through its parents, and the first one implementing IMainForm
        /// supplies the ribbon. A null ctrl skips the walk. Unlike the property, this method pumps
        /// no messages and does not consult MainForm.Form before falling back to
        /// default_ribbonControl.
        /// </summary>
        public static RibbonControl GetRibbonControl(Control ctrl)
        {
            while (ctrl != null)
            {
                if (ctrl is IMainForm)
                {
                    return (ctrl as IMainForm).RibbonControl;
                }
                ctrl = ctrl.Parent;
            }
            //find current form
            if (MainForm.CurrentActiveForm is IMainForm)
            {
                return (MainForm.CurrentActiveForm as IMainForm).RibbonControl;
            }

            return MenuControl.default_ribbonControl;
        }
        #endregion 
    }
}
