// Stands in for the SDK's Java logger com.solnetra.internal.utils.Log and its Log$Level enum: prints each message as logcat shows it, at the levels isLoggable allows.
using JavaVm;

namespace JavaSide.Com.Solnetra.Internal.Utils;

[JavaClass ("com/solnetra/internal/utils/Log$Level", Super = "java/lang/Enum")]
public sealed class LogLevel : JEnum
{
	// In rising priority: a level's priority is its ordinal + 1, so NOISE is Log.VERBOSE (2) and FATAL is Log.ASSERT (7).
	internal static readonly LogLevel[] All = Make<LogLevel> ("INTERNAL", "NOISE", "DEBUG", "INFO", "WARN", "ERROR", "FATAL", "NONE");
	internal int Priority => Ordinal + 1;

	[Java ("INTERNAL", "Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel Internal => All [0];
	[Java ("NOISE", "Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel Noise => All [1];
	[Java ("DEBUG", "Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel Debug => All [2];
	[Java ("INFO", "Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel Info => All [3];
	[Java ("WARN", "Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel Warn => All [4];
	[Java ("ERROR", "Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel Error => All [5];
	[Java ("FATAL", "Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel Fatal => All [6];
	[Java ("NONE", "Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel None => All [7];

	[Java ("valueOf", "(Ljava/lang/String;)Lcom/solnetra/internal/utils/Log$Level;")] public static LogLevel ValueOf (string? name) => ValueOf (All, name);
	[Java ("values", "()[Lcom/solnetra/internal/utils/Log$Level;")] public static JArray Values () => Values (All);
}

[JavaClass ("com/solnetra/internal/utils/Log")]
public sealed class Log : JavaObject
{
	static string defaultTag = "Log";
	static readonly Dictionary<string, int> android = new () { ["VERBOSE"] = 2, ["ASSERT"] = 7, ["SUPPRESS"] = 8 };

	/// <summary>Messages without a tag are tagged with the application's package name from then on.</summary>
	[Java ("init", "(Landroid/content/Context;)V")]
	public static void Init (JavaObject? context)
	{
		if (context != null && Jvm.Call (context, "getPackageName", "()Ljava/lang/String;") is JString name)
			defaultTag = name.Value;
	}

	/// <summary>As Android's Log.isLoggable: a tag logs at INFO and above unless the property log.tag.TAG (here the environment variable) names another level.</summary>
	[Java ("isLoggable", "(Ljava/lang/String;I)Z")]
	public static bool IsLoggable (string? tag, int level)
	{
		var set = Environment.GetEnvironmentVariable ("log.tag." + tag)?.Trim ().ToUpperInvariant ();
		// Besides Android's level names, the variable may name this enum's levels: NONE gives 8,
		// as SUPPRESS does, so nothing prints, and INTERNAL gives 1, so every level prints; an
		// unrecognized value falls back to INFO (4).
		int threshold = set == null ? LogLevel.Info.Priority
			: android.TryGetValue (set, out var p) ? p : LogLevel.All.FirstOrDefault (l => l.Name == set)?.Priority ?? LogLevel.Info.Priority;
		return level >= threshold;
	}

	static void Print (LogLevel level, string? tag, string? message, JThrowable? throwable)
	{
		tag ??= defaultTag;
		if (!IsLoggable (tag, level.Priority))
			return;
		// Prints the whole level name, as in WARN/tag: text, where logcat's brief format shows one
		// letter (W) and the process id.
		Console.Out.WriteLine ($"{level.Name}/{tag}: {message}");
		// Only each throwable's toString line is printed, with no stack frames, where Android's
		// Log appends the full stack trace of the throwable and its causes.
		for (var t = throwable; t != null; t = t.Cause)
			Console.Out.WriteLine ((t == throwable ? "" : "Caused by: ") + ((JString) Jvm.Call (t, "toString", "()Ljava/lang/String;")!).Value);
	}

	[Java ("exception", "(Ljava/lang/Throwable;)V")] public static void Exception (JThrowable? t) => Print (LogLevel.Error, null, t?.Message, t);

	[Java ("internal", "(Ljava/lang/String;)V")] public static void Internal (string? m) => Print (LogLevel.Internal, null, m, null);
	[Java ("internal", "(Ljava/lang/String;Ljava/lang/String;)V")] public static void Internal (string? tag, string? m) => Print (LogLevel.Internal, tag, m, null);
	[Java ("internal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Internal (string? tag, string? m, JThrowable? t) => Print (LogLevel.Internal, tag, m, t);
	[Java ("internal", "(Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Internal (string? m, JThrowable? t) => Print (LogLevel.Internal, null, m, t);
	[Java ("noise", "(Ljava/lang/String;)V")] public static void Noise (string? m) => Print (LogLevel.Noise, null, m, null);
	[Java ("noise", "(Ljava/lang/String;Ljava/lang/String;)V")] public static void Noise (string? tag, string? m) => Print (LogLevel.Noise, tag, m, null);
	[Java ("noise", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Noise (string? tag, string? m, JThrowable? t) => Print (LogLevel.Noise, tag, m, t);
	[Java ("noise", "(Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Noise (string? m, JThrowable? t) => Print (LogLevel.Noise, null, m, t);
	[Java ("debug", "(Ljava/lang/String;)V")] public static void Debug (string? m) => Print (LogLevel.Debug, null, m, null);
	[Java ("debug", "(Ljava/lang/String;Ljava/lang/String;)V")] public static void Debug (string? tag, string? m) => Print (LogLevel.Debug, tag, m, null);
	[Java ("debug", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Debug (string? tag, string? m, JThrowable? t) => Print (LogLevel.Debug, tag, m, t);
	[Java ("debug", "(Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Debug (string? m, JThrowable? t) => Print (LogLevel.Debug, null, m, t);
	[Java ("info", "(Ljava/lang/String;)V")] public static void Info (string? m) => Print (LogLevel.Info, null, m, null);
	[Java ("info", "(Ljava/lang/String;Ljava/lang/String;)V")] public static void Info (string? tag, string? m) => Print (LogLevel.Info, tag, m, null);
	[Java ("info", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Info (string? tag, string? m, JThrowable? t) => Print (LogLevel.Info, tag, m, t);
	[Java ("info", "(Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Info (string? m, JThrowable? t) => Print (LogLevel.Info, null, m, t);
	[Java ("warn", "(Ljava/lang/String;)V")] public static void Warn (string? m) => Print (LogLevel.Warn, null, m, null);
	[Java ("warn", "(Ljava/lang/String;Ljava/lang/String;)V")] public static void Warn (string? tag, string? m) => Print (LogLevel.Warn, tag, m, null);
	[Java ("warn", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Warn (string? tag, string? m, JThrowable? t) => Print (LogLevel.Warn, tag, m, t);
	[Java ("warn", "(Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Warn (string? m, JThrowable? t) => Print (LogLevel.Warn, null, m, t);
	[Java ("error", "(Ljava/lang/String;)V")] public static void Error (string? m) => Print (LogLevel.Error, null, m, null);
	[Java ("error", "(Ljava/lang/String;Ljava/lang/String;)V")] public static void Error (string? tag, string? m) => Print (LogLevel.Error, tag, m, null);
	[Java ("error", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Error (string? tag, string? m, JThrowable? t) => Print (LogLevel.Error, tag, m, t);
	[Java ("error", "(Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Error (string? m, JThrowable? t) => Print (LogLevel.Error, null, m, t);
	[Java ("fatal", "(Ljava/lang/String;)V")] public static void Fatal (string? m) => Print (LogLevel.Fatal, null, m, null);
	[Java ("fatal", "(Ljava/lang/String;Ljava/lang/String;)V")] public static void Fatal (string? tag, string? m) => Print (LogLevel.Fatal, tag, m, null);
	[Java ("fatal", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Fatal (string? tag, string? m, JThrowable? t) => Print (LogLevel.Fatal, tag, m, t);
	[Java ("fatal", "(Ljava/lang/String;Ljava/lang/Throwable;)V")] public static void Fatal (string? m, JThrowable? t) => Print (LogLevel.Fatal, null, m, t);
}
