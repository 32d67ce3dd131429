-- start script of version 1.0.0
return "1.0.0"
