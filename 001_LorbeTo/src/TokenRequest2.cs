// The sign-in's token call (AuthApiHandler) names the API service's HTTP call TokenRequest2.
global using TokenRequest2 = ApiRequest5;
