namespace Calvotro.ModuleConfigurator.ModuleCommunicator.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Calvotro.ModuleConfigurator.ModuleCommunicator.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не правильно указан параметр в команде.
        /// </summary>
        internal static string AnswerErrorCommandArgument {
            get {
                return ResourceManager.GetString("AnswerErrorCommandArgument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный код команды.
        /// </summary>
        internal static string AnswerErrorCommandCode {
            get {
                return ResourceManager.GetString("AnswerErrorCommandCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Команда не была выполнена.
        /// </summary>
        internal static string AnswerErrorCommandNotCarryOut {
            get {
                return ResourceManager.GetString("AnswerErrorCommandNotCarryOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверная сумма контроля.
        /// </summary>
        internal static string AnswerErrorCrc {
            get {
                return ResourceManager.GetString("AnswerErrorCrc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрошенная длина превышает разрешенную.
        /// </summary>
        internal static string AnswerErrorLength {
            get {
                return ResourceManager.GetString("AnswerErrorLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модуль не обнаружен.
        /// </summary>
        internal static string AnswerErrorNoModuleAcknowledge {
            get {
                return ResourceManager.GetString("AnswerErrorNoModuleAcknowledge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнено.
        /// </summary>
        internal static string AnswerErrorOk {
            get {
                return ResourceManager.GetString("AnswerErrorOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестный режим.
        /// </summary>
        internal static string AnswerErrorUnknownMode {
            get {
                return ResourceManager.GetString("AnswerErrorUnknownMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ОШИБКА: Не найден порт для подключения модуля конфигурации.
        /// </summary>
        internal static string ComPortNotExists {
            get {
                return ResourceManager.GetString("ComPortNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка МК-01.
        /// </summary>
        internal static string ErrorMC {
            get {
                return ResourceManager.GetString("ErrorMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вызван неизвестный тип запроса.
        /// </summary>
        internal static string InvalidRequestResult {
            get {
                return ResourceManager.GetString("InvalidRequestResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ОШИБКА: Не найден модуль конфигурации.
        /// </summary>
        internal static string ModuleNotFound {
            get {
                return ResourceManager.GetString("ModuleNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неправильный тип запроса. Нельзя отправить запрос на чтение для регистра доступного только для записи.
        /// </summary>
        internal static string RequestErrorIncorrectAccessMode {
            get {
                return ResourceManager.GetString("RequestErrorIncorrectAccessMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет подключения модуля конфигурации.
        /// </summary>
        internal static string RequestErrorNoConnection {
            get {
                return ResourceManager.GetString("RequestErrorNoConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Осуществлен сброс режима.
        /// </summary>
        internal static string ResetMode {
            get {
                return ResourceManager.GetString("ResetMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установлен режим I2C1.
        /// </summary>
        internal static string SetI2C1 {
            get {
                return ResourceManager.GetString("SetI2C1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установлен режим I2C2.
        /// </summary>
        internal static string SetI2C2 {
            get {
                return ResourceManager.GetString("SetI2C2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установлен режим SPI.
        /// </summary>
        internal static string SetSPI {
            get {
                return ResourceManager.GetString("SetSPI", resourceCulture);
            }
        }
    }
}
