using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;
using System.Windows.Media.Imaging;
using System.IO;

namespace Esri.ArcGISRuntime.Controls
{
  // This class is used to create the font image and characater details
  // to send back down to the map.

  internal class MapFontResourceRequest
  {
    // Internal classes to hold the request and character data returned to maf

    internal class FontRequestInfo
    {
      public String Name;
      public FontFamily Family;
      public int HeightPoints;
      public int HeightPixels;
      public FontStyle FontStyle = FontStyles.Normal;
      public FontWeight FontWeight = FontWeights.Normal;
      public TextDecorationCollection TextDecorations;
    }

    // a helper class to hold the character details to generate the temp font.json file
    internal class CharacterPos
    {
      public String Character;
      public int CharacterIndex;
      public int Left;
      public int Top;
      public int Right;
      public int Bottom;

      public CharacterPos(String character, int characterIndex, int left, int top, int right, int bottom)
      {
        Character = character;
        CharacterIndex = characterIndex;
        Left = left;
        Top = top;
        Right= right;
        Bottom = bottom;
      }
    }

    // Parse the font request url into a font request object

    private static FontRequestInfo ParseFontRequest(Uri request, float mapDpi)
    {
      String uriString = request.LocalPath;
      JsonDictionary font = new JsonDictionary(uriString);

      FontRequestInfo info = new FontRequestInfo();
      info.Name = font["texture_font_name"] as String;
      info.Family = new FontFamily((String)font["family"]);
      info.HeightPoints = Convert.ToInt32(font["size"]);
      // Points are 1/72 inch, so the pixel height scales by the map DPI over 72 and rounds up; 12
      // points at 96 DPI gives 16 pixels.
      info.HeightPixels = (int)Math.Ceiling(info.HeightPoints * (mapDpi / 72.0));

      if (font.ContainsKey("style"))
      {
        String style = font["style"] as String;
        if (style == "italic")
        {
          info.FontStyle = FontStyles.Italic;
        }
      }

      if (font.ContainsKey("weight"))
      {
        String weight = font["weight"] as String;
        if (weight == "bold")
        {
          info.FontWeight = FontWeights.Bold;
        }
        else if (weight == "bolder")
        {
          info.FontWeight = FontWeights.ExtraBold;
        }
        else if (weight == "lighter")
        {
          info.FontWeight = FontWeights.Light;
        }
      }

      if (font.ContainsKey("decoration"))
      {
        String decoration = font["decoration"] as String;
        if (decoration == "underline")
        {
          info.TextDecorations = TextDecorations.Underline;
        }
      }

      return info;
    }

    // Generates a static image and array of character details for
    // all the printable characters

    private static void GetCharacterElements(FontRequestInfo font,
                                              out UIElement element,
                                              out int gridSize, out int cellSize, out int lineSpacing,
                                              out List<CharacterPos> characters)
    {
      Grid fontGrid = null;

      bool isDoneCreatingElement = false;
      // With a 16 pixel font this starts the cell at 17 pixels, so the grid starts at 170 pixels
      // square.
      cellSize = (int)(font.HeightPixels * 1.1); // We start with a cell size slightly bigger than font.HeightPixels to take some variation in the actual width into account.
      List<TextBlock> textBlocks = null; // textBocks holds the text of each block in the grid
      gridSize = 0;

      SolidColorBrush whiteBrush = new SolidColorBrush(Colors.White);

      // Each pass rebuilds the whole grid at the current cell size, measures it, and repeats with
      // a larger cell if any character came out wider or taller than a cell.
      while(!isDoneCreatingElement)
      {
        fontGrid = new Grid();

        // Add the grid rows and columns dimension

        gridSize = cellSize * 10;

        for (int j  = 0; j < 10; j++)
        {
            fontGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(cellSize) });
            fontGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(cellSize) });
        }

        // Add all the printable characters into the grid

        textBlocks = new List<TextBlock>();

        // Characters 32 to 126 give 95 entries, so the ten by ten grid always has room, with the
        // last five cells empty.
        for (int j = 32; j <= 126; j++)
        {
          Char ch = Convert.ToChar(j);
          TextBlock block = new TextBlock { Text = new String(ch, 1), FontFamily = font.Family, FontSize = (double)font.HeightPixels, FontWeight = font.FontWeight, FontStyle = font.FontStyle, TextDecorations = font.TextDecorations, Foreground = whiteBrush };
          textBlocks.Add(block);
          // The cell index is the character code minus 32, filled row by row; the position loop
          // below must use the same order.
          int row = (j - 32) / 10;
          int col = (j - 32) % 10;

          StackPanel hStackPanel = new StackPanel { Orientation = Orientation.Horizontal };
          hStackPanel.Children.Add(block);
          StackPanel vStackPanel = new StackPanel { Orientation = Orientation.Vertical };
          vStackPanel.Children.Add(hStackPanel);
          Grid.SetRow(vStackPanel, row);
          Grid.SetColumn(vStackPanel, col);

          fontGrid.Children.Add(vStackPanel);
        }

        // Measure and arrange grid

        fontGrid.Measure(new Size((double)gridSize, (double)gridSize));
        fontGrid.Arrange(new Rect(0, 0, (double)gridSize, (double)gridSize));
        isDoneCreatingElement = true;

        double maxSize = cellSize;

        foreach (TextBlock character in textBlocks)
        {
          if (character.ActualWidth > maxSize)
          {
            maxSize = character.ActualWidth;
          }

          if(character.ActualHeight > maxSize)
          {
            maxSize = character.ActualHeight;
          }
        }

        if (maxSize > cellSize)
        {
          // The new cell is one pixel larger than the biggest measured glyph, so the next pass
          // fits it; a measurement of 20.4 gives a 21 pixel cell.
          cellSize = (int)(maxSize + 1);
          isDoneCreatingElement = false; // We generate a larger grid to accommodate larger pixels size than expected.
        }
      }

      // Holds the character data

      characters = new List<CharacterPos>();

      // Compute font spacing

      lineSpacing = 0;

      // Save the character dimensions

      for (int j = 0; j < textBlocks.Count; j++)
      {
        int row = j / 10;
        int col = j % 10;
        TextBlock block = textBlocks[j];

        int blockTop = row * cellSize;
        // This is the bottom pixel row of the glyph's box, measured from the top of its cell.
        int characterTop = blockTop + (int)Math.Ceiling(block.ActualHeight) - 1;
        // The base is one font height above the bottom, so it can fall above the cell top when the
        // block is taller than the font.
        int characterBase = characterTop - font.HeightPixels;

        int blockLeft = col * cellSize;
        int characterLeft = blockLeft;
        // The right edge rounds the measured width up; a 7.2 pixel wide glyph at cell column 3
        // with 17 pixel cells spans 51 to 59.
        int characterRight = characterLeft + (int)Math.Ceiling(block.ActualWidth);

        CharacterPos character = new CharacterPos(block.Text, j + 32, characterLeft, characterBase, characterRight, characterTop);

        // The line spacing shouldn't change between characters. We use the first character
        // that is bigger that the font height

        if (lineSpacing == 0 && block.ActualHeight > font.HeightPixels)
        {
          // Only the first block taller than the font sets the leading; it stays 0 if no block is
          // taller.
          lineSpacing = (int)(block.ActualHeight - font.HeightPixels);
        }

        characters.Add(character);
      }

      element = fontGrid;
    }

    // Converts the character position data into the font.json text that will go
    // into the temp font file

    private static void FontResponseToJson(JsonWriter jw, FontRequestInfo font, List<CharacterPos> characters,
                                            int cellSize, int lineSpacing)
    {
      jw.StartObject();
      jw.StartProperty("font");
      jw.StartObject();

      jw.AppendProperty("name", font.Name);
      jw.AppendProperty("fontheight", font.HeightPixels);
      // The ascent equals the full pixel height and the descent is 0, so the anchor row is each
      // entry's bottom value.
      jw.AppendProperty("fontascent", font.HeightPixels);
      jw.AppendProperty("fontdescent", 0);
      jw.AppendProperty("fontleading", lineSpacing);
      jw.StartAppendProperty("character");
      jw.StartArray();

      foreach (CharacterPos character in characters)
      {
        jw.StartObject();
        jw.AppendProperty("name", character.Character);
        jw.AppendProperty("index", character.CharacterIndex);
        jw.AppendProperty("left", character.Left);
        jw.AppendProperty("top", character.Top);
        jw.AppendProperty("right", character.Right);
        jw.AppendProperty("bottom", character.Bottom);
        // Each glyph anchors at its left and bottom edges and advances by its own width only, with
        // no vertical advance.
        jw.AppendProperty("anchorx", character.Left);
        jw.AppendProperty("anchory", character.Bottom);
        jw.AppendProperty("advancex", character.Right - character.Left);
        jw.AppendProperty("advancey", 0);
        jw.EndObject();
      }

      jw.EndArray();
      jw.EndObject();
      jw.EndObject();
    }

    // Save off the font bitmap and json as bmp and txt to debug.

    private static void SaveToFiles(Uri request, int[] pixels, int size, String json, FontRequestInfo fontRequest)
    {
      // The name is added straight onto the temp path, so each font name writes its own pair of
      // files.
      String path = Path.Combine(Path.GetTempPath() + "TextureFont" + fontRequest.Name);

      BmpBitmapEncoder bitmapEncoder = new BmpBitmapEncoder();
      // The stride is four bytes per pixel, matching Bgra32 and the width in pixels.
      BitmapSource bitmapSource = BitmapSource.Create(size, size, 96, 96, PixelFormats.Bgra32, null, pixels, size * 4);
      bitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
      FileStream stream = File.Open(path + ".bmp", FileMode.OpenOrCreate);
      bitmapEncoder.Save(stream);

      StringBuilder builder = new StringBuilder();
      builder.AppendLine("URI:");
      builder.AppendLine(request.OriginalString);

      builder.AppendLine();
      builder.AppendLine();
      builder.AppendLine("JSON:");
      builder.AppendLine(json);
      File.WriteAllText(path + ".txt", builder.ToString());
    }

    // Instead of white, with opacity, we want white with the same opacity. This function
    // replaces all the color with while while keeping the alpha the same

    private static void SetPixelsToWhiteButLeaveAlpha(int[] pixels)
    {
      int size = pixels.Length;

      for (int i = 0; i < size; i++)
      {
        // Only the top byte, alpha, is kept; all three color bytes become 0xFF, so a pixel
        // 0x80123456 becomes 0x80FFFFFF.
        UInt32 rgba = (UInt32)pixels[i];
        UInt32 a = (rgba & 0xFF000000);

        UInt32 rgb = 0x00FFFFFF;
        UInt32 rgba2 = a | rgb;
        pixels[i] = (int)rgba2;
      }
    }

    // Generates a grid texture and corresponding character positions/sizes

    public static void GenerateFontImage(Uri request, CoreMap coreMap, float mapDpi)
    {
      // We need to drive this code on the UI thread and the only way maf can do this
      // is to have a UIElement say to run on the UI thread that it uses. However, that
      // means everything (fonts, grids, etc.) must be created on the same thread. So
      // this code is now driven synchronously.

      try
      {
        // Get the font params (name, family, size, style, etc.)

        FontRequestInfo font = ParseFontRequest(request, mapDpi);

        // Get the character details (letter, x,y, start, end position

        List<CharacterPos> characters;
        UIElement element;
        // The grid size and cell size come back from the final layout pass, so the texture and the
        // positions match the same grid.
        GetCharacterElements(font, out element, out int gridSize, out int cellSize, out int lineSpacing, out characters);

        // Create the image from the UIElement

        int[] pixels = null;

        // Create a grid texture

        int pixelCount = gridSize * gridSize;

        // The target is rendered at 96 DPI so one layout unit maps to one pixel and the stored
        // positions line up with the texture.
        RenderTargetBitmap target = new RenderTargetBitmap(gridSize, gridSize, 96, 96, PixelFormats.Pbgra32);
        target.Render(element);
        pixels = new int[pixelCount];
        // Each row holds gridSize pixels of four bytes, so the array holds exactly gridSize
        // squared ints.
        target.CopyPixels(pixels, gridSize * 4, 0);

        // generate white font (vs. black) because we want the marker to colorize it

        SetPixelsToWhiteButLeaveAlpha(pixels);

        // Set temp json file data as string

        StringBuilder json = new StringBuilder();

        using (StringWriter stringWriter = new StringWriter(json))
        {
          using (JsonWriter js = new JsonWriter(stringWriter))
          {
            FontResponseToJson(js, font, characters, cellSize, lineSpacing);
          }
        }

        // Done, send back to caller

        String jsonString = json.ToString();
        String uriString = request.OriginalString;

        // The original request string identifies which request this texture answers.
        coreMap.OnResourceFontCompleted(uriString, jsonString, gridSize, gridSize, pixels);
      }
      catch
      {
      }
    }
  }
}
