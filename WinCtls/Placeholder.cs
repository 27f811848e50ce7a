namespace WinCtls { }
