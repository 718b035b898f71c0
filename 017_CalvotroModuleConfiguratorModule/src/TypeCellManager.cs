/*
 * Keeps one shared map from cell type names to DataGridViewCell types and creates cells by name.
 * The constructor registers two built-in cells, making the simple-text cell the fallback. It then
 * loads each DLL in the plugin directory and, from each assembly marked with
 * CustomCellTypeAttribute, registers every class that carries a CellTypeNameAttribute. CreateCell
 * instantiates the mapped type. On any failure, including an unknown name, it remaps that name to
 * the fallback and returns a fallback cell.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    /// <summary>
    /// Менеджер ячеек, располагающихся в ParamGridView
    /// </summary>
    public class TypeCellManager
    {

        #region Singletone

        /// <summary>
        /// Created lazily on the first Instance call and then reused; the lock is taken on every
        /// call.
        /// </summary>
        private static TypeCellManager s_rSelf = null;
        private static object s_oLock = new object();

        //ключ - имя типа ячейки, значение - сам тип
        private readonly SortedDictionary<string, Type> m_mapNameType;
        /// <summary>
        /// Stays null if the simple cell type has no CellTypeNameAttribute.
        /// </summary>
        private readonly Type m_typeDefault;

        public static TypeCellManager Instance()
        {
            lock (s_oLock)
            {
                // The check runs inside the lock, so concurrent first calls create only one
                // instance.
                if (ReferenceEquals(s_rSelf, null))
                    s_rSelf = new TypeCellManager();
            }

            return s_rSelf;
        }

        /// <summary>
        /// Конструктор, проходится по всем указанным библиотекам с классами ячеек и запоминает ассоциации имя-тип
        /// </summary>
        protected TypeCellManager()
        {
            m_mapNameType = new SortedDictionary<string, Type>();
            m_typeDefault = null;

            Attribute cellAttribute;
            object[] rarrAttributes;

            //определяем ячейку по умолчанию - простой текст
            Type typeDefaultCell =
                typeof(ModuleConfiguration.DefaultDgvCells.DataGridViewSimpleCell);

            // Passing false reads only attributes declared on the type itself, not inherited ones.
            rarrAttributes = typeDefaultCell.GetCustomAttributes(
                typeof(CustomViewAttributes.CellTypeNameAttribute), false);
            cellAttribute = rarrAttributes.Length > 0
                ? rarrAttributes[0] as CustomViewAttributes.CellTypeNameAttribute
                : null;

            if (!ReferenceEquals(cellAttribute, null))
            {
                // SortedDictionary.Add throws on a duplicate name, so two cells with the same name
                // make the constructor, and therefore Instance, fail.
                m_mapNameType.Add((cellAttribute as CustomViewAttributes.CellTypeNameAttribute).CellTypeName,
                    typeof(ModuleConfiguration.DefaultDgvCells.DataGridViewSimpleCell));

                m_typeDefault = typeof(ModuleConfiguration.DefaultDgvCells.DataGridViewSimpleCell);
            }

            //определяем ячейку-enum
            typeDefaultCell =
                typeof(ModuleConfiguration.DefaultDgvCells.DataGridViewEnumCell);

            rarrAttributes = typeDefaultCell.GetCustomAttributes(
                typeof(CustomViewAttributes.CellTypeNameAttribute), false);
            cellAttribute = rarrAttributes.Length > 0
                ? rarrAttributes[0] as CustomViewAttributes.CellTypeNameAttribute
                : null;

            // The enum cell is registered by name only and never becomes the fallback.
            if (!ReferenceEquals(cellAttribute, null))
                m_mapNameType.Add((cellAttribute as CustomViewAttributes.CellTypeNameAttribute).CellTypeName,
                        typeof(ModuleConfiguration.DefaultDgvCells.DataGridViewEnumCell));



            //грузим все dll из Plugins
            var rarrstrDllsList = System.IO.Directory.Exists(Properties.Settings.Default.DirPlugins)
                ? System.IO.Directory.GetFiles(
                    Properties.Settings.Default.DirPlugins,
                    "*.dll",
                    System.IO.SearchOption.TopDirectoryOnly)
                : new string[0];

            //пытаемся добавить новые ячейки в TypeCellManager
            foreach (var strDllFileName in rarrstrDllsList)
            {
                // A DLL that fails to load is skipped; a missing plugin directory yields no DLLs.
                Assembly pluginAssembly;
                try
                {
                    pluginAssembly = Assembly.LoadFrom(strDllFileName);
                }
                catch (System.Exception ex)
                {
                    Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                    continue;
                }

                //ищем в Assembly атрибут, указывающий, что случаются custom DataGridViewCell
                Attribute customAssemblyAttribute =
                    Attribute.GetCustomAttribute(pluginAssembly,
                    typeof(CustomViewAttributes.CustomCellTypeAttribute));



                // Only assemblies marked with CustomCellTypeAttribute are scanned for cell types.
                if (!ReferenceEquals(null, customAssemblyAttribute))
                {
                    // GetTypes can throw if some types cannot be loaded, and that exception is not
                    // caught here.
                    var rarrCustomCells = pluginAssembly.GetTypes();

                    foreach (var customCell in rarrCustomCells)
                    {
                        if (customCell.IsClass)//ссылка на класс
                        {
                            var attrib = Attribute.GetCustomAttribute(customCell,
                                typeof(CustomViewAttributes.CellTypeNameAttribute), false);
                            if (!ReferenceEquals(null, attrib))
                            {
                                // A plugin cell whose name is already registered makes Add throw,
                                // as with the built-in cells.
                                m_mapNameType.Add(
                                    (attrib as CustomViewAttributes.CellTypeNameAttribute).CellTypeName,
                                    customCell);
                            }


                        }

                    }
                }
            }
        }
        #endregion Singletone


        #region Управленице ячейками

        /// <summary>
        /// Отдает новую ячейку указанного типа
        /// </summary>
        /// <param name="strCellTypeName">имя типа ячейки</param>
        /// <returns>новая ячейка Generic-типа</returns>
        public DataGridViewCell CreateCell(String strCellTypeName)
        {
            // The assertion is checked only in debug builds; an empty name otherwise reaches the
            // lookup.
            Debug.Assert(!String.IsNullOrEmpty(strCellTypeName));

            DataGridViewCell rCell;

            try
            {
                // An unknown name throws KeyNotFoundException; a failed constructor or cast also
                // lands in the catch.
                rCell = (DataGridViewCell)Activator.CreateInstance(m_mapNameType[strCellTypeName]);

            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                // The indexer adds or replaces the entry. If an unregistered name X throws once, X
                // is then mapped to the fallback, and later calls with X create a simple cell
                // without throwing.
                m_mapNameType[strCellTypeName] = m_typeDefault;
                // If no fallback was registered, m_typeDefault is null and this call throws out of
                // CreateCell.
                rCell = (DataGridViewCell)Activator.CreateInstance(m_typeDefault);
            }

            return rCell;
        }

        #endregion Управленице ячейками

    }
}
