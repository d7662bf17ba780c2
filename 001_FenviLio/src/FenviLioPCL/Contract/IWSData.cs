/*
 * Converts parameter-item collections and a message with its recipients into strings, one method
 * per payload kind.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio {
    public interface IWSData {
        string GetNotificationSettingsDTString(ObservableCollection<MobileWSUserParameterItem> settings);
        string GetGeneralSettingsDTString(ObservableCollection<MobileWSUserParameterItem> settings);
        /// <summary>
        /// The message and its recipient list produce a single combined string.
        /// </summary>
        string GetMobileEmployeeMessageAndRecipientsDSString(MobileEmployeeMessage message, List<MobileEmployeeMessageRecipient> recipients);
    }
}
