using System.Data.Sql;
using System.Data.SqlServer;
using System.Security.Permissions;


namespace SampleTriggers {
public class Triggers {
	public static void TestTableTrigger() {
		SqlTriggerContext  triggCtxt = SqlContext.GetTriggerContext();
	    SqlCommand objCmd;
	    SqlDataReader drTest;

		// Only Insert and Delete are handled; any other trigger action (such as Update) runs no
		// query.
		switch (triggCtxt.TriggerAction) {
        	case TriggerAction.Insert:
        		objCmd = SqlContext.GetCommand();
		        // Observe the INSERTED table.
		        objCmd.CommandText = "SELECT * FROM INSERTED";
		        // The reader is never read, so the rows are queried but not consumed.
		        drTest = objCmd.ExecuteReader();
		        drTest.Close();
        		break;
        	case TriggerAction.Delete:
        		objCmd = SqlContext.GetCommand();
		        // Observe the DELETED table.
		        objCmd.CommandText = "SELECT * FROM DELETED";
		        drTest = objCmd.ExecuteReader();
		        drTest.Close();
        		break;
    	}
	}
}
}
