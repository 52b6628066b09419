// The collectible balances job names RequestThrottle AsyncThrottle: one type under two names.
global using AsyncThrottle = RequestThrottle;
