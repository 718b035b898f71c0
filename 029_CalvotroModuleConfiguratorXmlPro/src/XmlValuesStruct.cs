/*
 * Holds a snapshot of the values in an XmlStructConfig tree and later tests whether a config tree
 * still holds them. CopyFrom walks parameters and sub-structs recursively. It keeps only
 * parameters whose Refresh flag is false, in order, and clones arrays. Equals walks the same way
 * and pairs the nth non-Refresh parameter with the nth stored value. Values are matched only by
 * position, so the config must have the same shape as the one the snapshot came from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Calvotro.ModuleConfigurator.ModuleProfiles;

namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
    public class XmlValuesStruct
    {
        /// <summary>
        /// No parameter names are stored, so a value's position is its only link to a parameter.
        /// </summary>
        private List<object> values;
        private List<XmlValuesStruct> subValuesStruct;

        public List<object> Values
        {
            get { return values; }
            set { values = value; }
        }

        public List<XmlValuesStruct> SubValuesStruct
        {
            get { return subValuesStruct; }
            set { subValuesStruct = value; }
        }

        public XmlValuesStruct()
        {
            values = new List<object>();
            subValuesStruct = new List<XmlValuesStruct>();
        }

        public void CopyFrom(XmlStructConfig config)
        {
            Copy(config, this);
        }

        private void Copy(XmlStructConfig config, XmlValuesStruct valuesStuct)
        {
            // Clearing first means a repeated CopyFrom replaces the snapshot instead of appending
            // to it.
            valuesStuct.Values.Clear();
            valuesStuct.SubValuesStruct.Clear();
            foreach (XmlParameter par in config.Parameters)
            {
                if (!par.Refresh)
                {
                    object value = par.Value;
                    object newVal = new object();
                    // Array.Clone is shallow: it makes a new array, so later writes into the
                    // config's array leave the snapshot unchanged, but reference elements are
                    // shared.
                    if (par.Value is Array)
                    {
                        Array array = (Array)value;
                        newVal = array.Clone();
                    }
                    else
                    {
                        newVal = value;
                    }
                    valuesStuct.Values.Add(newVal);
                }
            }
            foreach (XmlStructConfig subStruct in config.SubStructs)
            {
                XmlValuesStruct newValStruct = new XmlValuesStruct();
                // Children are appended in the order of config.SubStructs, and CompareTreeConfigs
                // pairs them by that same index.
                valuesStuct.SubValuesStruct.Add(newValStruct);
                this.Copy(subStruct, newValStruct);
            }
            
        }

        public bool Equals(XmlStructConfig config)
        {
            return CompareTreeConfigs(config, this);
        }

        private bool CompareTreeConfigs(XmlStructConfig config, XmlValuesStruct valuesConfig)
        {
            if (config == null || valuesConfig == null)
                return false;
            // i walks every parameter, but j moves only on non-Refresh ones. For parameters [A,
            // Refresh B, C], A is compared with Values[0] and C with Values[1]. A config with more
            // non-Refresh parameters than stored values makes Values[j] throw.
            int i = 0, j = 0;
            for (; i < config.Parameters.Count; i++)
            {
                if (!config.Parameters[i].Refresh)
                {
                    object val1 = config.Parameters[i].Value;
                    object val2 = valuesConfig.Values[j];
                    // Arrays match when their lengths are equal and each element pair passes
                    // object.Equals, even if the arrays are distinct objects.
                    if (val1 is Array && val2 is Array)
                    {
                        Array arr1 = (Array)val1;
                        Array arr2 = (Array)val2;
                        if (!(arr1.Length == arr2.Length))
                            return false;
                        for (int k = 0; k < ((Array)val1).Length; k++)
                            if (!object.Equals(arr1.GetValue(k), arr2.GetValue(k)))
                                return false;
                    }
                    else
                    {
                        if (!object.Equals(val1, val2))
                            return false;
                    }
                    j++;
                }
            }
            // Sub-struct counts must be equal before the children are paired by index and compared
            // recursively.
            if (!(config.SubStructs.Count == valuesConfig.SubValuesStruct.Count))
                return false;
            for (i = 0; i < config.SubStructs.Count; i++)
            {
                if (!CompareTreeConfigs(config.SubStructs[i], valuesConfig.SubValuesStruct[i]))
                    return false;
            }
            return true;
        }
    }
}
