/// <summary>
/// Event signature used to pass a DataEventArgs payload along with the raising object.
/// </summary>
public delegate void DataEventHandler(object sender, DataEventArgs e);

/// <summary>
/// One line of a converter's output.
/// </summary>
public class DataEventArgs : System.EventArgs
{
    public string Message { get; set; }
}
