/// <summary>
/// Predicate over a record's event arguments; true keeps the record.
/// </summary>
internal delegate bool RecordFilter(ValuePairEventArgs args);
