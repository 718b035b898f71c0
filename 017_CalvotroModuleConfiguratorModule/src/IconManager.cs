using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Calvotro.ModuleConfigurator.ModuleConfiguration.Properties;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration {
    
    /// <summary>
    /// Хранилище иконок для формы программирования атрибутов модуля
    /// </summary>
    public class IconManager {
        #region Properties & attributes
        private ImageList m_imageList;
        private Image m_imageDefault;
        #endregion
        #region Constructor
        /// <summary>
        /// Конструктор - создание хранилища иконок
        /// </summary>
        /// <param name="imageList">форма-контейнер со всеми иконками приложения</param>
        /// <param name="imageDefault">иконка - заглушка, которая будет показываться взамен отсутствующих иконок</param>
        public IconManager(ImageList imageList, Image imageDefault) {
            if (null == imageList) {
                throw new ArgumentNullException();
            }
            if (null == imageDefault) {
                throw new ArgumentNullException();
            }
            m_imageList = imageList;
            m_imageDefault = imageDefault;
        }
        #endregion

        #region Methods
        /// <summary>
        /// получить изображение по имени
        /// </summary>
        /// <param name="strName">имя запрашиваемого изображения</param>
        /// <returns>указатель на изображение</returns>
        public Image GetImage(string strName) {
            // если в имеющемся хранилище не нашли - это может значить только то, что изображения не загружалось с диска, либо
            //картинку не удалось загрузить
            if (m_imageList.Images.ContainsKey(strName)) {
                // Images found once, including the fallback, come from the list without touching
                // the disk again.
                return m_imageList.Images[strName];
            }

            // если изображения нет, подгружаем его с директории значков
            Image img = null;
            try {
                // The name is added straight to DirIcons, so that setting has to end with a path
                // separator.
                img = Image.FromFile(global::Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Settings.Default.DirIcons + strName);
            } catch (FileNotFoundException) {
                img = m_imageDefault;
            } catch (Exception) {
                // Any load error gives the default image, and it is cached under this name, so
                // that file is not read again until the application restarts.
                img = m_imageDefault;
            }
            m_imageList.Images.Add(strName, img);
            return img;
        }
        #endregion
    }
}
