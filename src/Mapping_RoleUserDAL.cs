/*
 * Holds one role-to-user link as two string keys and moves it to and from the Mapping_RoleUser
 * table. Assigning either key through its property raises that key's flag. The paired command uses
 * those flags to choose columns for Insert and CommandInsert. Load, Update and Delete match rows
 * on both keys together. Each entity creates its own command in the constructor, and the loading
 * constructor fills the keys from the database straight away.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ICON.Provider;

namespace ICON.Database
{
    #region Class Mapping_RoleUser
    public class Mapping_RoleUser  
    {
        /// <summary>
        /// XmlIgnore keeps the command out of XML output. The command holds a reference back to
        /// this object.
        /// </summary>
        [NonSerialized, XmlIgnore()]
        public Mapping_RoleUser_Command ExecCommand;    // For Insert, Update, Delete

        private string _RoleId;
        [NonSerialized, XmlIgnore()]
        public bool EditRoleId;
        /// <summary>
        /// Any assignment, including null or an unchanged value, marks the key as edited so Insert
        /// includes it.
        /// </summary>
        public string RoleId
		{
			get { return _RoleId; }
			set
			{
				_RoleId = value;
				EditRoleId = true;
			}
		}

        private string _UserId;
        [NonSerialized, XmlIgnore()]
        public bool EditUserId;
        public string UserId
		{
			get { return _UserId; }
			set
			{
				_UserId = value;
				EditUserId = true;
			}
		}

        public Mapping_RoleUser()
        {
            ExecCommand = new Mapping_RoleUser_Command(this);     
        }
        /// <summary>
        /// Creates the command first because the load runs through it. If no row matches both keys,
        /// RoleId and UserId stay null and unflagged.
        /// </summary>
        public Mapping_RoleUser(Connection con, string varroleid,string varuserid)
        {
            ExecCommand = new Mapping_RoleUser_Command(this);    
			ExecCommand.Load(con,varroleid,varuserid);                        
        }
    }

    [Serializable]
    public class Mapping_RoleUser_Command
    {
        private Mapping_RoleUser Mapping_RoleUser;
        internal Mapping_RoleUser_Command(Mapping_RoleUser mapping_roleuser)
        {
            this.Mapping_RoleUser = mapping_roleuser;
        }
        /// <summary>
        /// Column names are matched case-insensitively. A NULL key column clears its flag, so a
        /// later Insert leaves that key out.
        /// </summary>
        public void Load(DataRow dr)
        {
            foreach (DataColumn dc in dr.Table.Columns)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "ROLEID":
                        Mapping_RoleUser.EditRoleId = false;
                        if (dr["RoleId"]!=DBNull.Value)
                        {
                            Mapping_RoleUser.RoleId = Convert.ToString(dr["RoleId"]);
                            Mapping_RoleUser.EditRoleId = true;
                        }
                        break;
                    case "USERID":
                        Mapping_RoleUser.EditUserId = false;
                        if (dr["UserId"]!=DBNull.Value)
                        {
                            Mapping_RoleUser.UserId = Convert.ToString(dr["UserId"]);
                            Mapping_RoleUser.EditUserId = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Both keys must match. With zero rows the object stays as it was, and with several rows
        /// only the first is loaded.
        /// </summary>
        public void Load(Connection con, string varroleid,string varuserid)
        {
            ParameterCollection Params = new ParameterCollection();
            Params.AddWithValue("@RoleId", varroleid);
            Params.AddWithValue("@UserId", varuserid);
            DataTable dtb = con.ExecuteQuery(" SELECT * FROM Mapping_RoleUser where  1 = 1 And RoleId=@RoleId And UserId=@UserId", Params);
            Params.Dispose();
            if (dtb.Rows.Count > 0)
            {
                Load(dtb.Rows[0]);
            }
        }
        public void Insert(Connection con)
        {
            string str = "INSERT INTO Mapping_RoleUser (";
            string strfields = "";
            string strvalues = "";
            ParameterCollection Params = new ParameterCollection();
			if (Mapping_RoleUser.EditRoleId)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "RoleId";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@RoleId";
                Params.AddWithValue("@RoleId", Mapping_RoleUser.RoleId);
            }
			if (Mapping_RoleUser.EditUserId)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "UserId";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += "@UserId";
                Params.AddWithValue("@UserId", Mapping_RoleUser.UserId);
            }
            str += strfields + ") Values(" + strvalues + ")";
            con.ExecuteCommand(str, Params);
        }
        /// <summary>
        /// Writes the values as literals. A flagged id that holds null is written as NULL.
        /// </summary>
        public string CommandInsert()
        {
            string str = "INSERT INTO Mapping_RoleUser (";
            string strfields = "";
            string strvalues = "";
			if (Mapping_RoleUser.EditRoleId)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "RoleId";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Mapping_RoleUser.RoleId);
            }
			if (Mapping_RoleUser.EditUserId)
            {
                if (strfields != "")
                    strfields += ",";
                strfields += "UserId";
                if (strvalues != "")
                    strvalues += ",";
                strvalues += ICON.Utilities.Convert.ToDataTypeSQL("nvarchar", Mapping_RoleUser.UserId);
            }
           
            return str + strfields + ") Values(" + strvalues + ")";
        }
        /// <summary>
        /// Both key values are added as parameters. The table holds only the two keys, so the SET
        /// list writes them back onto themselves and the row stays as it is.
        /// </summary>
        public void Update(Connection con)
        {
            ParameterCollection Params = new ParameterCollection();
            string str = "UPDATE Mapping_RoleUser SET ";
            // Unlike Insert, the flags are not consulted here: both keys are always sent, and the
            // row is found by their current values.
            string strset = "RoleId=@RoleId,UserId=@UserId";
            Params.AddWithValue("@RoleId", Mapping_RoleUser.RoleId);
            Params.AddWithValue("@UserId", Mapping_RoleUser.UserId);
            str += strset;
            str += " where RoleId=@RoleId And UserId=@UserId";
            con.ExecuteCommand(str, Params);
        }
        /// <summary>
        /// Removes the link only where both keys equal the current property values. The flags are
        /// ignored.
        /// </summary>
        public void Delete(Connection con)
        {
            ParameterCollection Params = new ParameterCollection();
            string str = "Delete From Mapping_RoleUser where RoleId=@RoleId And UserId=@UserId";
            Params.AddWithValue("@RoleId", Mapping_RoleUser.RoleId);
            Params.AddWithValue("@UserId", Mapping_RoleUser.UserId);
            con.ExecuteCommand(str, Params);
        }
    }
    #endregion
}
