/*
 * Prepares the process when it is launched with the "[RUNMODE]" marker as its first argument and
 * the executing assembly is not a DLL. In that case StartRunMode installs an unhandled-exception
 * handler and, for console apps, sets the window title to the executable's file name. It also
 * strips the marker from CommandLineArgs. The handler runs an optional pre-termination callback,
 * then either prints the exception or rethrows it.
 */
namespace __RunMode_implementation______
{
    using __RunMode;
    using PABCSystem;
    using System;

    public class RunModeImplAttribute : Attribute
    {
        public RunModeImplAttribute()
        {
        }
    }

    [RunModeImplAttribute]
    public class __RunMode_implementation______
    {
        public static void StartRunMode()
        {
            __InitModule();
        }

        public static void __InitModule()
        {
            // All three conditions must hold; otherwise no handler is added and the arguments stay
            // as they are.
            if (PABCSystem.CommandLineArgs.Length > 0 && PABCSystem.CommandLineArgs[0] == "[RUNMODE]" && !PABCSystem.ExecuteAssemblyIsDll())
            {
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(DbgExceptionHandler);
                if (PABCSystem.IsConsoleApplication)
                    Console.Title = PABCSystem.ExtractFileName(PABCSystem.GetEXEFileName());
                // Copies everything after the marker, so ["[RUNMODE]","a","b"] becomes ["a","b"];
                // with only the marker present the result is an empty array.
                string[] realArgs = new string[PABCSystem.CommandLineArgs.Length - 1];
                for (int i = 1; i < PABCSystem.CommandLineArgs.Length; i++)
                    realArgs[i - 1] = PABCSystem.CommandLineArgs[i];
                PABCSystem.CommandLineArgs = realArgs;
            }
        }

        public static void DbgExceptionHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;
            // The callback runs only when the exception is terminating and a callback has been
            // set.
            if (args.IsTerminating && (PABCSystem.ExecuteBeforeProcessTerminateIn__Mode != null))
                PABCSystem.ExecuteBeforeProcessTerminateIn__Mode(e);
            // Console apps write the exception to standard error and halt only if it is
            // terminating; other apps have it rethrown from inside the handler.
            if (PABCSystem.IsConsoleApplication)
            {
                Console.Error.Write("Unhandled Exception: " + e.ToString());
                if (args.IsTerminating)
                    PABCSystem.Halt();
            }
            else
                throw e;
        }
    }
}
