// The app's files also name ApiHandle ByteView: a window of bytes of a given kind, as
// IByteWindow.CreateView(format, offset, length) hands it out.
global using ByteView = ApiHandle;
