using System;
using System.Collections.Generic;
using DevExpress.XtraNavBar;

namespace CyviRix.DevExpress
{
    /// <summary>
    /// Класс для работы с NavBarControl.
    /// экземпляр класса создается в классе формы < this.nbcUtil = new NavBarUtil(navBarControl); >
    /// Методы MenuAddItem и MenuAddGroupControlItem необходимо вызывать, начиная с события OnLoad у формы.
    /// После добавления всех элементов в контейнер необходимо вызвать метод  < MenuUpdate >
    /// </summary>
    public class NavBarUtil
    {
        public static NavBarUtil Main;
        
        public NavBarControl navBarControl;
        
        /// <summary>
        /// Контейнер пунктов меню.
        /// ключ задается в методе MenuAddItem или MenuAddGroupControlItem
        /// </summary>
        public Dictionary<string, MenuItem> menuContainer = new Dictionary<string, MenuItem>();
        
        /// <summary>
        /// Контейнер группы 
        /// ключ - Имя группы 
        /// сод-е <control>
        /// </summary>
        public Dictionary<string, object> groupContainer = new Dictionary<string, object>();

        /// <summary>
        /// Контейнер с иконками групп в свернутом виде
        /// ключ - Имя группы
        /// 
        /// </summary>
        public Dictionary<string, System.Drawing.Image> groupImages_Small = new Dictionary<string, System.Drawing.Image>();

        /// <summary>
        /// Контейнер с иконками групп в развернутом виде
        /// ключ - Имя группы
        /// 
        /// </summary>
        public Dictionary<string, System.Drawing.Image> groupImages_Large = new Dictionary<string, System.Drawing.Image>();

        public NavBarUtil(NavBarControl navBarControl)
        {
            this.navBarControl = navBarControl;
        }

        /// <summary>
        /// очистка контейнера
        /// </summary>
        public void MenuInit()
        {
            // Only the menu entries are cleared; group images and group controls stay registered.
            this.menuContainer.Clear();
        }
        

        public void MenuAddItem(string group, string key, object control, System.Drawing.Image image, params int[] roles)
        {
            // A null control registers nothing, so the item never appears in the menu.
            if (control != null)
            {
                string Key = GetMenuKey(group, key);
                
                // The first registration of a key wins; later calls with the same group and item
                // are ignored, including a different control, image or roles.
                if (!this.menuContainer.ContainsKey(Key))
                {
                    
                    MenuItem Item = new MenuItem(control, image, roles);

                    this.menuContainer.Add(Key, Item);
                }
            }
        }

        

        /// <summary>
        /// Добавление в контейнер контрола ControlContainer
        /// control - должен относиться к типу ControlContainer
        /// Имя группы - формируется для тех двух событий
        /// </summary>
        /// <param name="control"></param>
        public void MenuAddGroupControlItem(string group, object control, params int[] roles)
        {
            string Key = GetMenuKey(group, null);

            // Unlike MenuAddItem, a null control is stored here; MenuUpdate then creates the group
            // without a container.
            if (!this.menuContainer.ContainsKey(Key))
            {

                MenuItem Item = new MenuItem(control, null, roles);

                this.menuContainer.Add(Key, Item);
            }
        }

        /// <summary>
        /// Добавление группы с иконками
        /// </summary>
        /// <param name="group">имя группы</param>
        /// <param name="large"> иконка для развернутой группы</param>
        /// <param name="small">иконка для свернутой группы</param>
        public void MenuAddGroup(string group, System.Drawing.Image large, System.Drawing.Image small)
        {
            this.MenuAddGroup(group, large, small, null);
        }
        
        /// <summary>
        /// Добавление группы с иконками
        /// </summary>
        /// <param name="group">имя группы</param>
        /// <param name="large"> иконка для развернутой группы</param>
        /// <param name="small">иконка для свернутой группы</param>
        /// <param name="control">контрол для контейнера группы</param>
        public void MenuAddGroup(string group, System.Drawing.Image large, System.Drawing.Image small, object control)
        {
            // Repeated calls for the same group overwrite its images, so the last call decides; a
            // null image is stored as given.
            if (!this.groupImages_Large.ContainsKey(group))
                this.groupImages_Large.Add(group, null);

            if (!this.groupImages_Small.ContainsKey(group))
                this.groupImages_Small.Add(group, null);
            
            
            this.groupImages_Large[group] = large;
            this.groupImages_Small[group] = small;


            // A null control leaves any control registered earlier for this group unchanged.
            if (control != null)
            {
                if (!this.groupContainer.ContainsKey(group))
                    this.groupContainer.Add(group, null);

                this.groupContainer[group] = control;
            }
        }

        /// <summary>
        /// Обновление (заполнение) главного меню 
        /// </summary>
        public void MenuUpdate()
        {
            this.navBarControl.BeginUpdate();
            
            try
            {
                // The menu is rebuilt from scratch on every call, so items and groups added
                // directly to the control outside this class are lost.
                this.navBarControl.Items.Clear();
                this.navBarControl.Groups.Clear();
                
                // Groups and items appear in the order in which the dictionary enumerates its
                // keys, so no particular order is guaranteed by this loop.
                foreach (string Key in this.menuContainer.Keys)
                {
                    MenuItem Item = this.menuContainer[Key];

                    bool Exists = false;

                    // An item with no roles is shown to every user; otherwise it is enough for the
                    // current principal to hold any one of the listed roles.
                    if (Item.roles == null || Item.roles.Length == 0)
                    { 
                        Exists = true;
                    }
                    else
                    {
                        foreach (int Role in Item.roles)
                        {
                            if (CyraTia.DataBase.User.CurrentPrincipal.IsInRole(Role))
                            {
                                Exists = true;

                                break;
                            }
                        }
                    }

                    if (Exists)
                    {
                        // A key is the group name and the item name joined by the '\x02'
                        // character, as built by GetMenuKey; index 1 is always present because
                        // every stored key carries that separator. A group or item name that
                        // itself contains '\x02' would split in the wrong place.
                        string[] SplitKey = Key.Split(new char[] { '\x02' });
                                

                        string groupKey = SplitKey[0];
                        string itemKey = SplitKey[1];


                        if (this.navBarControl.Groups[groupKey] == null)
                        {
                            NavBarGroup Group = new NavBarGroup(groupKey);
                                    
                            Group.Name = groupKey;
                            if (this.groupImages_Small.ContainsKey(groupKey))
                            {
                                Group.SmallImage = this.groupImages_Small[groupKey];
                            }
                            if (this.groupImages_Large.ContainsKey(groupKey))
                            {
                                Group.LargeImage = this.groupImages_Large[groupKey];
                            }
                            Group.GroupCaptionUseImage = NavBarImage.Small;
                            
                            // The group's control is attached only if its "<control>" entry is the
                            // first entry reached for that group; a group already created by an
                            // ordinary item gets no container. The control is shown here because
                            // only entries that pass the role check reach this point.
                            if (itemKey == "<control>" && Item.control is System.Windows.Forms.Control)
                            {
                                ((System.Windows.Forms.Control)Item.control).Visible = true;
                                Group.GroupStyle = NavBarGroupStyle.ControlContainer;
                                NavBarGroupControlContainer container = new NavBarGroupControlContainer();
                                container.SuspendLayout();
                                
                                this.navBarControl.Controls.Add(container);

                                Group.ControlContainer = container;
                                        
                                container.Controls.Add((System.Windows.Forms.Control)Item.control);
                                container.ResumeLayout(false);
                            }

                            this.navBarControl.Groups.Add(Group);
                        }

                        // The "<control>" entry produces no visible item; it only gives its group
                        // a control container.
                        if (itemKey != "<control>")
                        {
                            NavBarGroup Group = this.navBarControl.Groups[groupKey];
                            NavBarItem NavItem = new NavBarItem(itemKey);

                            NavItem.SmallImage = Item.image;
                            NavItem.LargeImage = Item.image;
                            NavItem.Name = Key;
                                    
                            Group.ItemLinks.Add(NavItem);
                        }
                    }
                }
            }
            finally
            {
                this.navBarControl.EndUpdate();
            }
       }
        /// <summary>
        /// Получение контрола связанного с пунктом меню по ключу.
        /// </summary>
        /// <param name="str_key">key (Ex:MainGroup|Dictionaries}</param>
        /// <returns></returns>
        public object GetLinkControl(string str_key)
        {
            object obj = null;

            if (this.menuContainer.ContainsKey(str_key))
            {
                obj = this.menuContainer[str_key].control;
            }

            return obj;
        }

        /// <summary>
        /// Получение контрола связанного с группой по ключу.
        /// </summary>
        /// <param name="str_key">key </param>
        /// <returns></returns>
        public object GetGroupControl(string str_key)
        {
            object obj = null;

            if (this.groupContainer.ContainsKey(str_key))
            {
                obj = this.groupContainer[str_key];
            }

            return obj;
        }
        /// <summary>
        /// Получение ссылки на группу и пункт меню по ключу.
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="group">группа</param>
        /// <param name="item">пункт меню</param>
        public void GetItemByKey(string key, out NavBarGroup group, out NavBarItemLink item)
        {
            group = null;
            item = null;
            
            if (this.navBarControl != null)
            {
                foreach (NavBarGroup Group in this.navBarControl.Groups)
                {

                    // The comparison ignores case. The check on the group name comes before the
                    // group's items, so a key equal to a group name returns that group with no
                    // item link.
                    if (Group.Name.ToLower() == key.ToLower())
                    {
                        group = Group;

                        break;
                    }

                    // Item names are full menu keys (group, separator, item), so key must be given
                    // in that form to match an item.
                    foreach (NavBarItemLink Item in Group.ItemLinks)
                    {
                        if (Item.Item.Name.ToLower() == key.ToLower())
                        {
                            item = Item;
                            group = Group;

                            return;
                        }
                   }
                }
            }
        }

        /// <summary>
        /// Получение ссылки на группу и пункт меню по контрлкол, на который указывают.
        /// </summary>
        /// <param name="control">контрол пункта меню</param>
        /// <param name="group">группа</param>
        /// <param name="item">пункт меню</param>
        public void GetItemByControl(object control, out NavBarGroup group, out NavBarItemLink item)
        {
            group = null;
            item = null;
            
            // Menu entries are searched before group controls; the first entry holding an equal
            // control decides the result.
            foreach (string key in this.menuContainer.Keys)
            {
                if (object.Equals(this.menuContainer[key].control, control))
                {
                    GetItemByKey(key, out group, out item);
                    
                    return;
                }
            }
            
            // Here the key is a bare group name, so GetItemByKey can match only the group itself.
            foreach (string key in this.groupContainer.Keys)
            {
                if (object.Equals(this.groupContainer[key], control))
                {
                    GetItemByKey(key, out group, out item);
                    
                    return;
                }
            }
        }

        public static string GetMenuKey(string group, string item)
        {
            // An empty or null item name maps to "<control>", so an item literally named
            // "<control>" is treated as the group's control entry. Example: group "Main", item
            // "Orders" gives "Main\x02Orders".
            return String.Format("{0}{1}{2}", group, '\x02', !String.IsNullOrEmpty(item) ? item : "<control>");
        }

        /// <summary>
        /// Пункт главного меню.
        /// </summary>
        public class MenuItem
        {
            public object control;

            public int[] roles;

            public System.Drawing.Image image;

            public MenuItem(object control, System.Drawing.Image image, params int[] roles)
            {
                this.control = control;
                this.image = image;
                this.roles = roles;
            }
        }
    }
}
