/// <summary>
/// The kind of a program message: how it is shown and which answer it asks for.
/// </summary>
internal enum Handler
{
	ErrorMessage,
	ErrorQuery,
	ErrorQueryAck,
	ErrorConfirm,
	WarningMessage,
	WarningQuery,
	WarningQueryAck,
	WarningConfirm,
	InformationMessage,
	InformationQuery,
	InformationConfirm,
	InformationConfirmAck,
	SucceessMessage,
	AttrUidInvalid,
	AttrErrorInvalid,
	AttrEditChange,
	Motion
}
