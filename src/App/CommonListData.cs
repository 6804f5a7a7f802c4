/*
 * Looks up the enum_value entries for one enum_type in the sys_enum table, ordered by rowid,
 * through the remoting proxy given at construction.
 */
namespace Com.Garravik.MES.App
{
    #region

    using System.Collections;
    using System.Data;
    using ApServerProvider;

    #endregion

    public class CommonListData
    {
        #region Fields

        private readonly RemotingProxy _remotingProxy;

        #endregion

        #region Constructors and Destructors

        public CommonListData(RemotingProxy remotingProxy)
        {
            this._remotingProxy = remotingProxy;
        }

        #endregion

        #region Public Methods

        public DataTable GetSysEnumData(string enumType)
        {
            Hashtable htParams = new Hashtable();
            // The enum type goes in as a named parameter keyed "enum_type", matching the
            // @enum_type placeholder, rather than being spliced into the SQL text.
            htParams.Add("enum_type", enumType);
            return this._remotingProxy.ExecuteQuery("select enum_value from sys_enum where enum_type = @enum_type order by rowid", htParams);
        }

        #endregion
    }
}
