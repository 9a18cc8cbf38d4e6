<?xml version="1.0" encoding="UTF-8"?>
<!-- Stand-in for the vendor's licence server: it refuses every request. -->
<plimus_licensing_response><status>ERROR_INVALIDKEY</status><days_till_expiration>0</days_till_expiration><use_count>0</use_count></plimus_licensing_response>
