/*
 * Converts an LCD display configuration to and from a byte buffer, keeping per-mode page addresses
 * and the start mode and page in the main settings. Parse reads the indicator type at the buffer's
 * current position, then rebuilds one mode per row of the page-address table. Save writes the
 * indicator type at offset 0, serializes the modes while refilling that table, then appends shared
 * text messages at the running buffer position.
 */
using System.Text;
using System.Collections.Generic;
using MK32LCDConfigurator.Model;
using MK32LCDConfigurator.Implementation.Page;
using System;

namespace MK32LCDConfigurator.Implementation
{
    public class LCDSettingsSerialized : IDisplaySettingsSerialized
    {
        NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        public IDisplaySettingsConfiguration Parse(IBufferProvider buffer, IMainSettings mainSettings)
        {
            LCDSettingsConfiguration mainSettingsConfig = new LCDSettingsConfiguration();

            // A mismatch is only logged, and the type from the main settings is used.
            if (! (mainSettings.IndicatorType == GetIndicatorType(buffer)))
                logger.Warn("in" + logger.Name + ": тип индикатора в буффере и в главных настройках не совпадают");

            mainSettingsConfig.IndicatorType = mainSettings.IndicatorType;

            ParseModes(buffer, mainSettingsConfig,mainSettings);

            mainSettingsConfig.SetStartModeAndPage(mainSettings.DefaultScreenMode, mainSettings.DefaultPageNumber);

            return mainSettingsConfig;
        }

        private EIndicatorType GetIndicatorType(IBufferProvider buffer)
        {
            ushort Type = buffer.GetCurrentUIntValue();
            LCDPage.CheckEnumIsDefine(typeof(EIndicatorType), Type);
            return (EIndicatorType)Type;
        }

        


        private void ParseModes(IBufferProvider buffer, IDisplaySettingsConfiguration settingsConfiguration, IMainSettings mainSettings)
        {
            
            // Rows of the table are modes, and columns are the operative pages of one mode.
            int CountOfPages = mainSettings.PageAddresses.GetLength(0);
            int CountOfOperativePages = mainSettings.PageAddresses.GetLength(1);

            for (int i = 0; i < CountOfPages; i++)
            {

                ushort[] CurrentModeOperativePagesAdresses = new ushort[CountOfOperativePages];

                for (int j = 0; j < CountOfOperativePages; j++)
                {
                    // Addresses of 0, or at or past the buffer end, stay 0 in the array passed to
                    // Deserialize.
                    if (mainSettings.PageAddresses[i, j] > 0 && mainSettings.PageAddresses[i, j] < buffer.Size)
                        CurrentModeOperativePagesAdresses[j] = mainSettings.PageAddresses[i, j];
                }


                LCDMode mode = LCDMode.Deserialize((LCDBuffer)buffer, CurrentModeOperativePagesAdresses);
                // Modes that yield no pages are not added.
                if (mode.CountPages > 0)
                    settingsConfiguration.AddMode(mode);
            }
        }
        public void Save(IDisplaySettingsConfiguration configuration, IBufferProvider buffer, IMainSettings mainSettings)
        {
            buffer.CurrentPosition = 0;
            buffer.SetCurrentUIntValue((ushort)configuration.IndicatorType);
            // The type occupies 2 bytes, so modes are written from offset 2.
            buffer.CurrentPosition += 2;
            SaveModes(buffer, configuration, mainSettings);
            SaveGlobalMessages(buffer, configuration);
            mainSettings.DefaultScreenMode = configuration.GetStartModeAndPage()[0];
            mainSettings.DefaultPageNumber = configuration.GetStartModeAndPage()[1];

        }

        private void SaveModes(IBufferProvider buffer, IDisplaySettingsConfiguration configuration, IMainSettings mainSettings)
        {
            int CountOfPages = mainSettings.PageAddresses.GetLength(0);
            int CountOfOperativePagesInModes = mainSettings.PageAddresses.GetLength(1);
            // The table is rebuilt zeroed with the same dimensions, so rows past the last mode
            // stay all zero.
            mainSettings.PageAddresses = new ushort[CountOfPages, CountOfOperativePagesInModes];

            // Cleared before the modes are serialized, so SaveGlobalMessages writes only entries
            // present after this pass.
            configuration.GlobalMessages.Clear();

            int i = 0;
            ushort[] OperativePagesAddressesInMode;
            // Mode k fills row k, and each returned array needs at least as many entries as the
            // table has columns.
            foreach (IDisplayMode mode in configuration.Modes)
            {
                OperativePagesAddressesInMode = mode.Serialize(buffer, configuration);
                for (int j = 0; j < CountOfOperativePagesInModes; j++)
                {
                    mainSettings.PageAddresses[i, j] = OperativePagesAddressesInMode[j];
                }
                i++;
            }

        }

        public void SaveGlobalMessages(IBufferProvider buffer, IDisplaySettingsConfiguration configuration)
        {
            // Maps message text to the offset where it was first written, so identical texts share
            // one copy.
            SortedList<string, ushort> dic = new SortedList<string, ushort>();
            string message;
            ushort existedAddress = 0;
            byte[] bytes;

            foreach (IStringData item in configuration.GlobalMessages)
            {
                // Null is keyed as empty text.
                message = (item.Message == null) ? "" : item.Message;
                // Example: an "AB" at position 100 writes 4 bytes there and stores 100 as 2 bytes,
                // in machine byte order, at its ItemAddress. A later "AB" only gets 100 written,
                // and the position moves to 104.
                if (dic.ContainsKey(message))
                {
                    existedAddress = dic[message];
                    buffer.FillBuffer(BitConverter.GetBytes(existedAddress), item.ItemAddress);
                }
                else
                {
                    bytes = ConvertMessageToBytesWith0AtTheEnd(item.Message);
                    buffer.FillBuffer(bytes, buffer.CurrentPosition);
                    buffer.FillBuffer(BitConverter.GetBytes((ushort)buffer.CurrentPosition), item.ItemAddress);
                    dic.Add(message, (ushort)buffer.CurrentPosition);
                    buffer.CurrentPosition += bytes.Length;
                }

            }
            dic.Clear();
        }

        private byte[] ConvertMessageToBytesWith0AtTheEnd(string Message)
        {
            char[] message = (Message == null) ? new char[] { } : Message.ToCharArray();
            byte[] result = Encoding.GetEncoding(1251).GetBytes(message, 0, message.Length);

            byte[] buffer;
            int Size = 0;
            // Windows-1251 bytes are padded to even length with at least one zero: 3 bytes become
            // 4, 4 become 6, and empty becomes 2.
            if (result.Length % 2 == 0)
                Size = result.Length + 2;
            else
                Size = result.Length + 1;
            buffer = new byte[Size];
            result.CopyTo(buffer, 0);
            return buffer;
        }
    }
}
