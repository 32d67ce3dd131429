-- start script of version 1.0.1
return "1.0.1"
