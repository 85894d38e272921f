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

        /// <summary>
        /// Acts only when the first argument is "[RUNMODE]" and the executing assembly is not a
        /// DLL. In that case it installs the error handler and drops the marker, so the program
        /// sees only its own arguments.
        /// </summary>
        public static void __InitModule()
        {
            bool has_runmode = true;
            if ((has_runmode & PABCSystem.CommandLineArgs.Length > 0) && (PABCSystem.CommandLineArgs[0] == "[RUNMODE]") && !PABCSystem.ExecuteAssemlyIsDll())
            {
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(DbgExceptionHandler);
                if (PABCSystem.IsConsoleApplication)
                    Console.Title = PABCSystem.ExtractFileName(PABCSystem.GetEXEFileName());
                string[] real_ga;
                // Copies arguments 1 to n-1 into an array one shorter. For example,
                // ["[RUNMODE]","a","b"] becomes ["a","b"]. The length is at least 1 here.
                int __loc0 = PABCSystem.CommandLineArgs.Length - 1;
                string[] __loc1 = new string[__loc0];
                int __temp0 = 0;
                while (true)
                {
                    if (__temp0 >= __loc0)
                    {
                        break;
                    }

                    __loc1[__temp0] = "";
                    __temp0++;
                }

                real_ga = __loc1;
                int __temp1;
                int __temp2 = PABCSystem.CommandLineArgs.Length - 1;
                __temp1 = 1;
                if (!(__temp1 > __temp2))
                    while (true)
                    {
                        real_ga[__temp1 - 1] = PABCSystem.CommandLineArgs[__temp1];
                        if (!(__temp1 < __temp2))
                        {
                            break;
                        }

                        __temp1++;
                    }

                PABCSystem.CommandLineArgs = real_ga;
            }
        }

        /// <summary>
        /// In a console app, the error is printed and, if terminating, the process halts. Otherwise
        /// the exception is thrown again from the handler.
        /// </summary>
        public static void DbgExceptionHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;
            if (args.IsTerminating && (PABCSystem.ExecuteBeforeProcessTerminateIn__Mode != null))
                PABCSystem.ExecuteBeforeProcessTerminateIn__Mode(e);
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
