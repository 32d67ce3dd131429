-- added in version 1.0.1
return "news"
