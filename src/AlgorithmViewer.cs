using System;
using System.IO;
using System.Windows;
using System.Windows.Markup;

namespace paravili.Ui
{
  /// <summary>
  /// Window that shows what a configuration file declares; an empty path opens it empty.
  /// </summary>
  public class AlgorithmViewer : Window
  {
    public AlgorithmViewer(string pathToConfigFile, string title)
    {
      Title = title;
      if (pathToConfigFile != String.Empty)
      {
        using (FileStream stream = File.OpenRead(pathToConfigFile))
        {
          Content = XamlReader.Load(stream);
        }
      }
    }
  }
}
