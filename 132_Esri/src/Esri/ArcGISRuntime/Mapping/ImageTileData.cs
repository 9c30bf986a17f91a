namespace Esri.ArcGISRuntime.Mapping;

/// <summary>
/// Image data and metadata for a tile in an <see cref="ImageTiledLayer"/>.
/// </summary>
/// <remarks>
/// <para>Instances of <see cref="ImageTileData"/> represent the image data for one tile in an <see cref="ImageTiledLayer"/> and are returned from <see cref="ImageTiledLayer.GetTileDataAsync"/>. The properties are read-only; the data should not be mutated after the object is constructed.</para>
/// </remarks>
public class ImageTileData
{
    /// <summary>
    /// Gets the row number of the tile.
    /// </summary>
    /// <value>Row number (Y) of the tile in the tiling scheme.</value>
    /// <since>200.8</since>
    public int Row { get; }

    /// <summary>
    /// Gets the level of the tile.
    /// </summary>
    /// <value>Level of the tile in the tiling scheme.</value>
    /// <since>200.8</since>
    public int Level { get; }

    /// <summary>
    /// Gets the column number of the tile.
    /// </summary>
    /// <value>Column number (X) of the tile in the layer's tiling scheme.</value>
    /// <since>200.8</since>
    public int Column { get; }

    /// <summary>
    /// Gets the image data for the tile.
    /// </summary>
    /// <value>The image data.</value>
    /// <remarks>
    /// <para>The property is an array of bytes representing the image for the tile from the layer. Use <see cref="ContentType"/> to determine what kind of data is in the bytes.</para>
    /// </remarks>
    /// <since>200.8</since>
    public byte[]? ImageData { get; }

    /// <summary>
    /// Gets the image data content type.
    /// </summary>
    /// <value>The image content type of this tile (image/png, image/jpeg, etc).</value>
    /// <since>200.8</since>
    public string? ContentType { get; }

    /// <summary>
    /// Initializes a new <see cref="ImageTileData"/>.
    /// </summary>
    public ImageTileData(int level, int row, int column, byte[]? imageData, string? contentType)
    {
        // Level, row and column are stored as given and are not checked against any tiling scheme
        // or against the tile being requested.
        Level = level;
        Row = row;
        Column = column;
        // The array is kept by reference, not copied, so changing it after construction changes
        // what the layer receives.
        ImageData = imageData;
        // May be null, and nothing here checks it against the bytes in ImageData.
        ContentType = contentType;
    }
}
