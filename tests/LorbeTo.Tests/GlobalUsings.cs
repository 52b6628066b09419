// The app names its request flags ApiFlags and RequestFlag (001_LorbeTo/src/RequestFlag.cs); the alias
// there is the app's own, so the tests name it again.
global using ApiFlags = RequestFlag;
