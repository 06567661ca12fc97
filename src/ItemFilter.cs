/// <summary>
/// Predicate that takes ContactEventArgs and returns a bool verdict.
/// </summary>
internal delegate bool ItemFilter(ContactEventArgs args);
