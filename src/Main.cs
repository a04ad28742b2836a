/*
 * Main sets up the runtime modules, runs an empty reset step, draws a figure of lines and circles
 * with coloured regions, and then finalizes the system module. InitializeModules must run before
 * any drawing call.
 */
using System;

namespace L4_2task2
{
    [InitModule(count = 4, ModuleNames = "\u0010__RedirectIOMode\u0008GraphABC\nPABCSystem\u000EPABCExtensions")]
    public class Program
    {
        /// <summary>
        /// Set on the first InitializeModules call, so later calls skip the config entries and
        /// module init calls.
        /// </summary>
        public static bool initialized;

        public static void Main()
        {
            InitializeModules();
            ResetState();
            DrawScene();
            PABCSystem.PABCSystem.__FinalizeModule__();
        }

        public static void Placeholder()
        {
        }

        public static void DrawScene()
        {
            GraphABC.GraphABC.SetPenWidth(2);
            GraphABC.GraphABC.Line(460,350,180,350);
            GraphABC.GraphABC.Line(460,350,560,100);
            GraphABC.GraphABC.Line(180,350,80,100);
            GraphABC.GraphABC.Line(80,100,270,235);
            GraphABC.GraphABC.Line(560,100,370,235);
            GraphABC.GraphABC.Line(320,50,400,350);
            GraphABC.GraphABC.Line(320,50,240,350);
            GraphABC.GraphABC.Circle(80,100,30);
            GraphABC.GraphABC.Circle(560,100,30);
            GraphABC.GraphABC.Circle(320,50,30);
            // Each fill starts inside a region closed off by the outlines above, so fills must
            // come after the lines and circles. Here (320,50) is the top circle's centre, and
            // (320,100) lies between the two lines from it: at y=100 they are about 13 pixels
            // either side.
            GraphABC.GraphABC.FloodFill(320,100,GraphABC.GraphABC.clRed);
            GraphABC.GraphABC.FloodFill(320,50,GraphABC.GraphABC.clRed);
            GraphABC.GraphABC.FloodFill(80,100,GraphABC.GraphABC.clBlue);
            GraphABC.GraphABC.FloodFill(180,340,GraphABC.GraphABC.clBlue);
            GraphABC.GraphABC.FloodFill(560,100,GraphABC.GraphABC.clLime);
            GraphABC.GraphABC.FloodFill(460,340,GraphABC.GraphABC.clLime);
        }

        public static void InitializeModules()
        {
            if (!initialized)
            {
                initialized = true;
                // These config entries are added before the module init calls below run.
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                __RedirectIOMode.__RedirectIOMode.__InitModule__();
                GraphABC.GraphABC.__InitModule__();
                PABCSystem.PABCSystem.__InitModule__();
                PABCExtensions.PABCExtensions.__InitModule__();
            }
        }

        public static void ResetState()
        {
        }
    }
}

public class InitModuleAttribute : Attribute { public string ModuleNames; public int count; }
