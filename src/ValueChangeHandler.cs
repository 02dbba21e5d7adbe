/// <summary>
/// Handler for value events; only the changing event's false result reverts.
/// </summary>
internal delegate bool ValueChangeHandler(RequestArgs args);
