/*
 * Keeps a table that maps request path strings to integer counts and can put it back to its
 * starting state. The constructor and Clear both fill the table through AddItem, so after either
 * one every listed key is present with value 0. Because the dictionary is public, other code reads
 * and changes the counts on it directly.
 */
using System.Collections.Generic;

namespace gj_from
{
    public class UseMonito
    {
        /// <summary>
        /// Keys use the default string comparer, so a lookup must match a key exactly, including
        /// letter case.
        /// </summary>
        public Dictionary<string, int> dUseMonito = new Dictionary<string, int>();
        public UseMonito()
        {
            // A new instance starts with every key already present, so callers can index any
            // listed key right away.
            AddItem();
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException when a key is already present, so this must run
        /// only on an empty dictionary, as the constructor and Clear ensure, and every key below
        /// must be distinct.
        /// </summary>
        public void AddItem()
        {
            dUseMonito.Add("ADUserController/GetUserList", 0);
            dUseMonito.Add("Account/GetProjectPage", 0);
            dUseMonito.Add("api/intmsapi/GetUsermodel", 0);
            dUseMonito.Add("Account/GetUserMemberPage", 0);
            dUseMonito.Add("api/shopapi/GetGoodsList", 0);
            dUseMonito.Add("api/api/intmsapi/GetInventoryPage", 0);
            dUseMonito.Add("api/api/intmsapi/SaveInventory", 0);
            dUseMonito.Add("api/api/intmsapi/DelInventory", 0);
            dUseMonito.Add("api/api/intmsapi/DelPayMentListAll", 0);
            dUseMonito.Add("api/api/intmsapi/GetJsSetupPage", 0);
            dUseMonito.Add("api/api/intmsapi/EditJsSetupSetList", 0);
            dUseMonito.Add("api/api/intmsapi/GetJsSetupUsePage", 0);
            dUseMonito.Add("ADUserController/AddUser", 0);
            dUseMonito.Add("api/api/testapi/GetQhurl", 0);
            dUseMonito.Add("AD_DepartmentController/getAll_AD_Department", 0);
            dUseMonito.Add("ADCustomDefinedController/GetCustomDefined", 0);
            dUseMonito.Add("ADCustomDefinedController/AddList", 0);
            dUseMonito.Add("ADCustomDefinedController/EditList", 0);
            dUseMonito.Add("AD_ProjectController/AD_ProjectAssign", 0);
            dUseMonito.Add("AD_ProjectController/EditAD_ProjectAssign", 0);
            dUseMonito.Add("api/api/testapi/GetKillMsgByid", 0);
            // The 21 named keys above are followed by Item22 through Item57, 36 numbered keys,
            // which gives 57 entries in all.
            dUseMonito.Add("UseMonito/Item22", 0);
            dUseMonito.Add("UseMonito/Item23", 0);
            dUseMonito.Add("UseMonito/Item24", 0);
            dUseMonito.Add("UseMonito/Item25", 0);
            dUseMonito.Add("UseMonito/Item26", 0);
            dUseMonito.Add("UseMonito/Item27", 0);
            dUseMonito.Add("UseMonito/Item28", 0);
            dUseMonito.Add("UseMonito/Item29", 0);
            dUseMonito.Add("UseMonito/Item30", 0);
            dUseMonito.Add("UseMonito/Item31", 0);
            dUseMonito.Add("UseMonito/Item32", 0);
            dUseMonito.Add("UseMonito/Item33", 0);
            dUseMonito.Add("UseMonito/Item34", 0);
            dUseMonito.Add("UseMonito/Item35", 0);
            dUseMonito.Add("UseMonito/Item36", 0);
            dUseMonito.Add("UseMonito/Item37", 0);
            dUseMonito.Add("UseMonito/Item38", 0);
            dUseMonito.Add("UseMonito/Item39", 0);
            dUseMonito.Add("UseMonito/Item40", 0);
            dUseMonito.Add("UseMonito/Item41", 0);
            dUseMonito.Add("UseMonito/Item42", 0);
            dUseMonito.Add("UseMonito/Item43", 0);
            dUseMonito.Add("UseMonito/Item44", 0);
            dUseMonito.Add("UseMonito/Item45", 0);
            dUseMonito.Add("UseMonito/Item46", 0);
            dUseMonito.Add("UseMonito/Item47", 0);
            dUseMonito.Add("UseMonito/Item48", 0);
            dUseMonito.Add("UseMonito/Item49", 0);
            dUseMonito.Add("UseMonito/Item50", 0);
            dUseMonito.Add("UseMonito/Item51", 0);
            dUseMonito.Add("UseMonito/Item52", 0);
            dUseMonito.Add("UseMonito/Item53", 0);
            dUseMonito.Add("UseMonito/Item54", 0);
            dUseMonito.Add("UseMonito/Item55", 0);
            dUseMonito.Add("UseMonito/Item56", 0);
            dUseMonito.Add("UseMonito/Item57", 0);
        }

        /// <summary>
        /// Emptying the table first is required, since AddItem would throw on the first key
        /// otherwise. All counts return to 0, and any key added outside AddItem is dropped.
        /// </summary>
        public void Clear()
        {
            dUseMonito.Clear();
            AddItem();
        }
    }

}
