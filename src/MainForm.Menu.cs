/*
 * Builds the options menu shown under the clicked picture box: a language submenu filled from
 * dictionaryLang and an item that opens SelfUpdateForm. A new ContextMenuStrip is created on every
 * click and drawn with a renderer that paints the hovered item light blue.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace UpdateTool
{
    public partial class MainForm
    {
        private class CustomProfessionalRenderer : ToolStripProfessionalRenderer
        {
            /// <summary>
            /// A selected item gets a flat light-blue fill over its content area. All other items
            /// use the default professional background.
            /// </summary>
            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (e.Item.Selected)
                {
                    e.Graphics.FillRectangle(Brushes.LightBlue, e.Item.ContentRectangle);
                }
                else
                {
                    base.OnRenderMenuItemBackground(e);
                }
            }
        }

        public void pictureBoxOption_Click(object sender, EventArgs e)
        {
            // 创建一个新的ContextMenuStrip实例
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.ShowItemToolTips = false;

            // 使用自定义渲染器，不使用默认的高亮效果
            menu.Renderer = new CustomProfessionalRenderer();

            // 添加主菜单选项
            ToolStripMenuItem languageMenu = new ToolStripMenuItem(GetTextFromResx("text_menuStripLang"));

            // 设置字体大小
            languageMenu.Font = new Font("Arial", 18); // 主菜单字体
                                                       // 当语言菜单打开时更新选中状态
            languageMenu.DropDownOpening += (s, args) =>
            {
                // Check marks are reset each time the submenu opens by comparing each item's Tag
                // with the current code, so only the active language is ticked.
                foreach (ToolStripMenuItem submenu in languageMenu.DropDownItems.OfType<ToolStripMenuItem>())
                {
                    submenu.Checked = (submenu.Tag?.ToString() == m_strCurrentLang);
                }
            };
            // 添加子菜单选项
            foreach (var item in dictionaryLang)
            {
                var submenuItem = new ToolStripMenuItem(item.Value, null, LanguageSubMenuItem_Click);
                // The Tag carries the two-letter code that LanguageSubMenuItem_Click passes to
                // SetLanguage. The visible text is the language's own name.
                submenuItem.Tag = item.Key;
                submenuItem.Font = new Font("Arial", 18); // 子菜单字体
                languageMenu.DropDownItems.Add(submenuItem);
            }


            // 添加 "Self Update" 菜单项
            ToolStripMenuItem selfUpdateMenuItem = new ToolStripMenuItem(GetTextFromResx("text_check_update"));

            selfUpdateMenuItem.Font = new Font("Arial", 18);
            selfUpdateMenuItem.Click += SelfUpdate_Click;


            // 将菜单项添加到菜单中
            menu.Items.Add(languageMenu);
            menu.Items.Add(selfUpdateMenuItem); // 添加自更新菜单项

            // 在pictureBoxMenuStrip的位置显示菜单
            menu.Show(sender as PictureBox, new Point(0, (sender as PictureBox).Height));
        }

        /// <summary>
        /// Reuses the open SelfUpdateForm and creates a new one only when none exists or the last
        /// one was disposed.
        /// </summary>
        public void SelfUpdate_Click(object sender, EventArgs e)
        {
            if (SelfUpdateFormInstance == null || SelfUpdateFormInstance.IsDisposed)
            {
                SelfUpdateFormInstance = new SelfUpdateForm();
            }
            SelfUpdateFormInstance.Show();
        }

        private void LanguageSubMenuItem_Click(object sender, EventArgs e)
        {
            // 取出被点击的菜单项，进行强制类型转换
            if (sender is ToolStripMenuItem clickedSubMenu)
            {
                // Tag 里存的是我们子菜单的语言标识（"CN" / "EN" / "FR" / ...）
                string cultureCode = clickedSubMenu.Tag as string;

                // 根据用户选了哪个子菜单，设置语言
                SetLanguage(cultureCode);

                // SetLanguage re-translates only labelResult, so the title and page labels are
                // reloaded here.
                LoadTitleName();

                LoadPageItem();
            }
        }

    }
}
