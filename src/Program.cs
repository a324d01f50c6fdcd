/*
 * Opens a viewer for a configuration file. The path comes from the first command-line argument, or
 * else the user picks one of the numbered *.xaml files in the current directory. An unparsable or
 * out-of-range choice logs a warning and exits. The chosen path goes to an AlgorithmViewer shown
 * as a modal dialog, and any exception from it is printed to the console.
 */
using System;
using System.IO;
using System.Windows;
using paravili.Ui;
using Sebarf.Diagnostics.Interfaces;

namespace TestMotionByDifference
{
  class Program
  {
    /// <summary>
    /// WPF windows such as the viewer need a single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      string pathToConfigFile = String.Empty;
      if (args.Length > 0)
      {
        pathToConfigFile = args[0];
      }
      else
      {
        Console.WriteLine(
@"
******************************************************************
Behavioral Rating of Dancing Human Crowds based on Motion Patterns
http://project.example/
By
Alex Sample 
Dipl. Ing. in Informatik, Hochschule für Technik Rapperswil, 2006
Master Thesis, Hochschule für Technik Rapperswil, 2008-2010
and
Jordan Example
Dipl. Ing. in Informatik, Hochschule für Technik Rapperswil, 2006
Master Thesis, Hochschule für Technik Rapperswil, 2008-2010
******************************************************************
");

        string[] files = Directory.GetFiles(Directory.GetCurrentDirectory(), "*.xaml");

        int counter = 0;
        if (files.Length == 0)
        {
          Console.WriteLine("No configuration file exits.");
          return;
        }
        foreach (string file in files)
        {
          if (!file.Contains("Template.xaml"))
            Console.WriteLine(string.Format("{0} :-> {1}", counter, new FileInfo(file).Name));
          // Counting every file, including skipped templates, keeps each printed number equal to
          // its array index. For example, if files[1] is a template, the list shows 0 and 2, and
          // typing 2 selects files[2].
          counter++;
        }
        Console.WriteLine("\nPlease choose the configuration file from above.");
        Console.WriteLine("If you are unsure, select 3 (MotionByDiffColorsBySocialHeuristic.xaml)");

        string chosenItem = Console.ReadLine();
        try
        {
          // A null from ReadLine, at end of input, skips selection and leaves the path empty.
          if (chosenItem != null)
          {
            counter = Int32.Parse(chosenItem);
            if (counter < 0 || counter >= files.Length)
            {
              Logger.WriteWarning("no file has been chosen");
              return;
            }
            pathToConfigFile = files[counter];
          }
        }
        catch (Exception e) when (e is FormatException || e is OverflowException)
        {
          Logger.WriteWarning("no file has been chosen");
          return;
        }
      }

      try
      {

        AlgorithmViewer viewer = new AlgorithmViewer(pathToConfigFile, "MotionByDiffColors");
        viewer.ShowDialog();
      }
      catch (Exception e)
      {
        Console.WriteLine(e.Message);
        Console.WriteLine(e.StackTrace);
        // Waiting for a key keeps the error readable before the console closes.
        Console.ReadKey();
      }
    }
  }
}
