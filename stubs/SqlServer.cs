// A plain stand-in for SQL Server, which can't run here: what the trigger uses, and the
// server's part of firing it. ExecuteReader prints its SQL.
namespace System.Data.SqlServer {
public enum TriggerAction { Insert, Update, Delete }

public class SqlTriggerContext {
	public TriggerAction TriggerAction;
}

public class SqlContext {
	static SqlTriggerContext triggerContext = new SqlTriggerContext();

	public static SqlTriggerContext GetTriggerContext() {
		return triggerContext;
	}

	public static SqlCommand GetCommand() {
		return new SqlCommand();
	}

	// Fires the trigger for each action named, in order.
	public static void Main(string[] args) {
		foreach (string action in args) {
			triggerContext.TriggerAction = (TriggerAction) Enum.Parse(typeof(TriggerAction), action);
			SampleTriggers.Triggers.TestTableTrigger();
			if (SqlDataReader.Open) Console.WriteLine("A reader is still open");
		}
	}
}

public class SqlCommand {
	public string CommandText;

	public SqlDataReader ExecuteReader() {
		Console.WriteLine(CommandText);
		SqlDataReader.Open = true;
		return new SqlDataReader();
	}
}

public class SqlDataReader {
	public static bool Open;

	public void Close() { Open = false; }
}
}
