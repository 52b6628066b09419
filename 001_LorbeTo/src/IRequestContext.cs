// The app's files also name ApiKey IRequestContext: the key a request is made with (its owned,
// raw and descriptor forms derive from it with the same base list as ApiKey's implementations).
global using IRequestContext = ApiKey;
