// The app's files also name ApiTargetKind BufferFormat: the kind a new secret buffer is created
// with (CipherHelper.CreateBuffer(size, BufferFormat…) is cast to the ApiHandle it makes).
global using BufferFormat = ApiTargetKind;
