// The version-check decorator names PresentationKind bxv: one type under two names.
global using bxv = PresentationKind;
