/*
 * Wraps a response read from an XML string: Parse returns a bool, flags report status and result,
 * and typed getters read values by id.
 */
using System;
using System.Collections.Generic;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio {
    public interface IWSResponse {
        bool Parsed { get; }
        bool ForceLogout { get; }
        bool Parse(string xml);
        bool Result { get; }
        string ResultMessage { get; }

        string GetString(string id);
        bool GetBool(string id);
        int GetInt(string id);
        decimal GetDecimal(string id);
        Guid GetGuid(string id);
        DateTime GetDate(string id);
        List<BaseObject> GetTable(string objectName);
        /// <summary>
        /// Overload that takes a namespace alongside the object name.
        /// </summary>
        List<BaseObject> GetTable(string nameSpace, string objectName);
    }
}
