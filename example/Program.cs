using System;
using System.Drawing;
using System.Reflection;
using TinyRegexTool.Properties;

// Prints each image of the resource class with its size.
class Program {
    static void Main() {
        foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
            if (property.PropertyType != typeof(Bitmap)) continue;
            Bitmap image = (Bitmap)property.GetValue(null);
            Console.WriteLine("{0}: {1}x{2}", property.Name, image.Width, image.Height);
        }
    }
}
