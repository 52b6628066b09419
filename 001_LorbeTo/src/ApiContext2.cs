// The storage service (SqliteApiHandler answers its session and table requests) under the name
// the wallet and storage handlers use.
global using ApiContext2 = HandlerTarget;
