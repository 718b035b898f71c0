using System;
using System.Collections.Generic;
using System.Reflection;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    /// <summary>
    /// Менеджер редакторов узлов дерева конфигурации: node type name → IConfigEditor type, the
    /// default ParamGridView ("GridView") and the editors of the plug-ins marked CustomNodeType.
    /// </summary>
    public class TypeNodeManager
    {
        #region Singletone

        private static TypeNodeManager s_rSelf = null;
        private static object s_oLock = new object();

        //ключ - имя типа узла, значение - тип редактора
        private readonly SortedDictionary<string, Type> m_mapNameType;
        private readonly Type m_typeDefault;

        public static TypeNodeManager Instance()
        {
            lock (s_oLock)
            {
                if (ReferenceEquals(s_rSelf, null))
                    s_rSelf = new TypeNodeManager();
            }

            return s_rSelf;
        }

        /// <summary>
        /// Конструктор, проходится по всем библиотекам из Plugins и запоминает ассоциации имя-тип
        /// </summary>
        protected TypeNodeManager()
        {
            m_mapNameType = new SortedDictionary<string, Type>();

            //редактор по умолчанию - таблица параметров
            m_typeDefault = typeof(ParamGridView);
            AddType(m_typeDefault);

            // as in TypeCellManager, a missing folder gives no DLLs and a DLL that fails to load is skipped
            var dllFileNames = System.IO.Directory.Exists(Properties.Settings.Default.DirPlugins)
                ? System.IO.Directory.GetFiles(Properties.Settings.Default.DirPlugins, "*.dll", System.IO.SearchOption.TopDirectoryOnly)
                : new string[0];
            foreach (var strDllFileName in dllFileNames)
            {
                Assembly pluginAssembly;
                try
                {
                    pluginAssembly = Assembly.LoadFrom(strDllFileName);
                }
                catch (Exception)
                {
                    continue;
                }
                if (ReferenceEquals(null, Attribute.GetCustomAttribute(pluginAssembly,
                    typeof(CustomViewAttributes.CustomNodeTypeAttribute))))
                    continue;

                foreach (var customNode in pluginAssembly.GetTypes())
                    if (customNode.IsClass)
                        AddType(customNode);
            }
        }

        private void AddType(Type type)
        {
            var attrib = Attribute.GetCustomAttribute(type, typeof(CustomViewAttributes.NodeTypeNameAttribute), false);
            if (!ReferenceEquals(null, attrib))
                m_mapNameType.Add((attrib as CustomViewAttributes.NodeTypeNameAttribute).NodeTypeName, type);
        }
        #endregion Singletone

        public SortedDictionary<string, Type> NameTypes
        {
            get { return m_mapNameType; }
        }

        public Type TypeDefault
        {
            get { return m_typeDefault; }
        }
    }
}
