/// <summary>
/// Event signature used to pass a DataEventArgs payload along with the raising object.
/// </summary>
public delegate void DataEventHandler(object sender, DataEventArgs e);
